/*
 * Scrolls this object and ghost rightward at speed; each time the countdown timer reaches zero,
 * speed rises by 2, audio pitch rises by volumeUp, and the timer restarts.
 */
using UnityEngine;

public class camera_movement : MonoBehaviour 
{
	
	public float speed;
	public GameObject ghost;
	public float timer;
	/// <summary>
	/// Starting timer value, reused for each restart.
	/// </summary>
	private float interval;
	private bool speedUp;
	public float volumeUp = 5; 

	void Start ()
	{
		interval = timer;
	}
	
	void Update () 

	{
		timer -=Time.deltaTime;
		if (timer <=0)
		{
			timer = 0;
		}
		if (timer ==0)
		{
			speedUp = true;
		}
		if (speedUp == true)
		{
			speed +=2;
			Debug.Log(speed);
			speedUp = false;
			timer = interval;
			audio.pitch +=volumeUp;
		}


		transform.position += Vector3.right * speed * Time.deltaTime;
		ghost.transform.position += Vector3.right * speed * Time.deltaTime;
	}
}
