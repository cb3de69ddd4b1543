/*
 * Platform that slides right once the Player touches it, halts for good when it hits an object
 * tagged plat, and destroys itself on hitting a deadpoint.
 */
using UnityEngine;

public class movingPlat : MonoBehaviour {

	public float speed;
	private bool moving;
	private bool stop;


	void Update () 
	{
		if (moving == true)
		{
			transform.Translate(Vector3.right * speed *Time.deltaTime);
		}

		if(stop == true)
		{
			speed = 0;
			transform.Translate(Vector3.right * speed *Time.deltaTime);
		}

	}

    void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag =="Player")
		{
			moving = true;
		}
		if (col.gameObject.tag == "deadpoint")
		{
			Destroy(gameObject);
		}

        if (col.gameObject.tag == "plat")
		{
			stop = true;
		}
	}
}
