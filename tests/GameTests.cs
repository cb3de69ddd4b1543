/*
 * These tests check the game's scripts by driving them through the stub engine's shared static
 * state. Each test builds objects in the stub's live list and then acts as the host would, either
 * by calling SendMessage for clicks and collisions, or by putting keys in Input.held and running
 * Time.Frame. Results are read back from Application.loadedLevelName, Application.hasQuit,
 * Transform positions and FindObjectsOfType. xUnit builds a new instance for each test, so the
 * constructor resets that state before every test.
 */
using System;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// One class: the stand-in's scene, keys and level are shared.
public class GameTests
{
	public GameTests()
	{
		// LoadLevel(null) sets the level name to null and drops every live object not marked kept,
		// so an object a script passed to DontDestroyOnLoad stays live across tests.
		Application.LoadLevel(null);
		Application.loadedLevelName = null;
		Application.hasQuit = false;
		Input.held.Clear();
		// Clearing wasHeld as well makes a key held in a test's first frame count as newly pressed
		// for Input.GetKeyDown.
		Input.wasHeld.Clear();
	}

	static void Frames(int count, float seconds)
	{
		for (int i = 0; i < count; i++)
			Time.Frame(seconds);
	}

	static void Hit(Component target, string tag)
	{
		target.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject(tag) { tag = tag } });
	}

	[Theory]
	[InlineData(typeof(PlayMenu), "AButtn", "cutScene1")]
	[InlineData(typeof(Creditpage), "button_1", "CreditPage")]
	[InlineData(typeof(Level1), "lvl_1", "Level1")]
	[InlineData(typeof(Level2), "lvl_2", "Level2")]
	public void MenuButtonLoadsItsLevel(Type script, string name, string level)
	{
		// The same script on an object named button must load nothing, so the load depends on the
		// object's name, not just on the click.
		new GameObject("button").AddComponent(script).gameObject.SendMessage("OnMouseDown");
		Assert.Null(Application.loadedLevelName);
		new GameObject(name).AddComponent(script).gameObject.SendMessage("OnMouseDown");
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void ExitButtonAndEscapeQuit()
	{
		new GameObject("button_2").AddComponent<Exit>().gameObject.SendMessage("OnMouseDown");
		Assert.True(Application.hasQuit);
		Application.hasQuit = false;
		new GameObject("Quit").AddComponent<exit>();
		// The first frame runs Start and Update with no key held, so there is no quit yet; the
		// second frame runs with Escape held.
		Time.Frame(0.1f);
		Assert.False(Application.hasQuit);
		Input.held.Add(KeyCode.Escape);
		Time.Frame(0.1f);
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void MainMenuDropsOldMusicAndOutlivesALoad()
	{
		new GameObject("MainMusic");
		var menu = new GameObject("Menu").AddComponent<MainMenu>().gameObject;
		// No frame has run yet and AddComponent only calls Awake, so the old music must be removed
		// in MainMenu's Awake.
		Assert.Null(GameObject.Find("MainMusic"));
		new GameObject("Other");
		Application.LoadLevel("cutScene1");
		Assert.Same(menu, GameObject.Find("Menu"));
		Assert.Null(GameObject.Find("Other"));
	}

	[Theory]
	[InlineData(typeof(continue2), "cutScene3")]
	[InlineData(typeof(continue3), "Level2")]
	[InlineData(typeof(Back), "MainMenu")]
	public void SpaceGoesOn(Type script, string level)
	{
		new GameObject("Scene").AddComponent(script);
		// The first frame has no key held; in the second, Space is in held but not in wasHeld, so
		// both GetKey and GetKeyDown give true.
		Time.Frame(0.1f);
		Assert.Null(Application.loadedLevelName);
		Input.held.Add(KeyCode.Space);
		Time.Frame(0.1f);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void OneSpacePressLeavesOneCutscene()
	{
		// Space stays held through both frames. In the first, Continue loads cutScene2, which also
		// drops the first Scene object. In the second, wasHeld already has Space, so GetKeyDown
		// gives false and the level must stay cutScene2.
		Input.held.Add(KeyCode.Space);
		new GameObject("Scene").AddComponent<Continue>();
		Time.Frame(0.1f);
		new GameObject("Scene").AddComponent<continue2>();
		Time.Frame(0.1f);
		Assert.Equal("cutScene2", Application.loadedLevelName);
	}

	[Fact]
	public void CameraSpeedsUpAfterTimerAndCarriesTheGhost()
	{
		var view = new GameObject("Camera");
		var audio = view.AddComponent<AudioSource>();
		var camera = view.AddComponent<camera_movement>();
		camera.ghost = new GameObject("ghost");
		camera.speed = 1;
		camera.timer = 1;
		// With timer 1 and 0.25 s frames, three frames reach 0.75 s and speed stays 1. The fourth
		// reaches 1 s and sets speed 3 and pitch 6. It also moves at the new speed, so x = 0.75 +
		// 3 × 0.25 = 1.5, and the ghost follows.
		Frames(3, 0.25f);
		Assert.Equal(1, camera.speed);
		Time.Frame(0.25f);
		Assert.Equal(3, camera.speed);
		Assert.Equal(6, audio.pitch);
		Assert.Equal(1.5f, view.transform.position.x);
		Assert.Equal(1.5f, camera.ghost.transform.position.x);
	}

	[Fact]
	public void SpawnerCountsDownAndDropsARockEveryTimeSeconds()
	{
		var enemy = new GameObject("Enemy") { tag = "enemy" };
		enemy.transform.position = Vector3.up;
		var rock = new GameObject("rock");
		rock.AddComponent<rockMovement>();
		// The template is removed from the live list, so FindObjectsOfType counts only the clones.
		Object.Destroy(rock);
		var spawner = new GameObject("Spawner").AddComponent<createRock>();
		spawner.timeTxt = spawner.gameObject.AddComponent<GUIText>();
		spawner.stone = rock;
		spawner.time = 2;
		// After 0.75 s of a 2 s cycle the countdown reads 1 and no rock exists. At 2 s (8 frames)
		// one rock appears at the enemy's position, and at 4 s (16 frames) there are two.
		Frames(3, 0.25f);
		Assert.Equal("1", spawner.timeTxt.text);
		Assert.Empty(Object.FindObjectsOfType<rockMovement>());
		Frames(5, 0.25f);
		Assert.Equal(Vector3.up, Assert.Single(Object.FindObjectsOfType<rockMovement>()).transform.position);
		Frames(8, 0.25f);
		Assert.Equal(2, Object.FindObjectsOfType<rockMovement>().Length);
	}

	[Fact]
	public void RockMovesLeftUntilADestroyPoint()
	{
		var rock = new GameObject("rock").AddComponent<rockMovement>();
		rock.speed = 2;
		// A speed of 2 over a 0.5 s frame moves the rock 1 to the left.
		Time.Frame(0.5f);
		Assert.Equal(-1, rock.transform.position.x);
		rock.gameObject.SendMessage("OnTriggerEnter", new GameObject("wall") { tag = "ground" }.AddComponent<Collider>());
		Assert.NotNull(GameObject.Find("rock"));
		rock.gameObject.SendMessage("OnTriggerEnter", new GameObject("end") { tag = "destroyPoint" }.AddComponent<Collider>());
		Assert.Null(GameObject.Find("rock"));
	}

	[Fact]
	public void PlatformsMoveOnceThePlayerTouches()
	{
		var dropping = new GameObject("dropping").AddComponent<droppingPlat>();
		var floating = new GameObject("floating").AddComponent<floatingPlat>();
		var moving = new GameObject("moving").AddComponent<movingPlat>();
		var plats = new Component[] { dropping, floating, moving };
		dropping.speed = floating.speed = moving.speed = 1;
		// Before any Player contact, a 1 s frame leaves every platform at the origin.
		Time.Frame(1);
		Assert.All(plats, plat => Assert.Equal(default(Vector3), plat.transform.position));
		Assert.All(plats, plat => Hit(plat, "Player"));
		Time.Frame(1);
		// At speed 1 with deltaTime 1, the dropping platform goes down 1, the floating one up 1,
		// and the moving one right 1.
		Assert.Equal(new[] { Vector3.down, Vector3.up, Vector3.right }, Array.ConvertAll(plats, plat => plat.transform.position));
		// A hit tagged plat stops the moving platform; its position is then recorded and must not
		// change over the next two frames.
		Hit(moving, "plat");
		Time.Frame(1);
		var stopped = moving.transform.position;
		Frames(2, 1);
		Assert.Equal(stopped, moving.transform.position);
		// Only the platforms hit by deadpoint are removed; the floating one stays.
		Hit(dropping, "deadpoint");
		Hit(moving, "deadpoint");
		Assert.Null(GameObject.Find("dropping"));
		Assert.Null(GameObject.Find("moving"));
		Assert.NotNull(GameObject.Find("floating"));
	}
}
