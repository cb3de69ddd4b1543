// Plays the engine's part for the game's scripts and no more: lays out the objects a scene would hold,
// drives them as a player would, and prints what comes back.
using System;
using System.Linq;
using UnityEngine;

void Report(string what)
{
	Console.WriteLine($"{what}: level {Application.loadedLevelName ?? "-"}, quit {Application.hasQuit}");
	Application.loadedLevelName = null;
	Application.hasQuit = false;
}
void Hit(Component target, string tag) => target.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject(tag) { tag = tag } });
rockMovement[] Rocks() => UnityEngine.Object.FindObjectsOfType<rockMovement>();

// The menu: old music, the menu object, and each button clicked.
new GameObject("MainMusic");
var menu = new GameObject("Menu");
menu.AddComponent<MainMenu>();
Console.WriteLine($"MainMusic gone: {GameObject.Find("MainMusic") == null}");
foreach (var (button, script) in new[] { ("AButtn", typeof(PlayMenu)), ("button_1", typeof(Creditpage)), ("lvl_1", typeof(Level1)), ("lvl_2", typeof(Level2)), ("button_2", typeof(Exit)) })
{
	new GameObject(button).AddComponent(script).gameObject.SendMessage("OnMouseDown");
	Report($"{button} clicked, menu kept {GameObject.Find("Menu") == menu}");
}

// The cutscenes and credits: a frame with Space or Escape held.
foreach (var script in new[] { typeof(Continue), typeof(continue2), typeof(continue3), typeof(Back), typeof(exit) })
{
	var key = script == typeof(exit) ? KeyCode.Escape : KeyCode.Space;
	new GameObject(script.Name).AddComponent(script);
	Input.held.Add(key);
	Time.Frame(0.1f);
	Input.held.Clear();
	Time.Frame(0.1f);
	Report($"{script.Name}, {key} held");
}

// A level: the camera, its ghost, the rock spawner and three platforms the Player touches.
Application.LoadLevel("Level1");
var view = new GameObject("Main Camera");
var audio = view.AddComponent<AudioSource>();
var camera = view.AddComponent<camera_movement>();
camera.ghost = new GameObject("ghost");
camera.speed = 2;
camera.timer = 1.5f;
var enemy = new GameObject("enemy") { tag = "enemy" };
enemy.transform.position = new Vector3(20, 1, 0);
var rock = new GameObject("rock");
rock.AddComponent<rockMovement>().speed = 4;
UnityEngine.Object.Destroy(rock); // a prefab is an asset, not a scene object
var spawner = new GameObject("spawner").AddComponent<createRock>();
spawner.stone = rock;
spawner.timeTxt = new GameObject("countdown").AddComponent<GUIText>();
spawner.time = 2.6f;
var dropping = new GameObject("droppingPlat").AddComponent<droppingPlat>();
var floating = new GameObject("floatingPlat").AddComponent<floatingPlat>();
var moving = new GameObject("movingPlat").AddComponent<movingPlat>();
dropping.speed = floating.speed = moving.speed = 1;
foreach (var plat in new Component[] { dropping, floating, moving })
	Hit(plat, "Player");
void Play(int seconds)
{
	for (int frame = 1; frame <= seconds * 4; frame++)
	{
		Time.Frame(0.25f);
		if (frame % 4 == 0)
			Console.WriteLine($"camera x {view.transform.position.x}, ghost x {camera.ghost.transform.position.x}, speed {camera.speed}, pitch {audio.pitch}, countdown {spawner.timeTxt.text}, rocks x [{string.Join(" ", Rocks().Select(r => r.transform.position.x))}], "
				+ $"platforms y {dropping.transform.position.y} y {floating.transform.position.y} x {moving.transform.position.x}");
	}
}
Play(6);
Rocks()[0].gameObject.SendMessage("OnTriggerEnter", new GameObject("destroyPoint") { tag = "destroyPoint" }.AddComponent<Collider>());
Hit(moving, "plat");
Hit(dropping, "deadpoint");
Console.WriteLine($"after: {Rocks().Length} rocks, droppingPlat gone {GameObject.Find("droppingPlat") == null}");
Play(1);
