/*
 * Platform that rises at speed once the Player collides with it, and nothing here stops it.
 */
using UnityEngine;

public class floatingPlat : MonoBehaviour {
	 
	public float speed;
	private bool up;


	void Update () 
	{
		if (up == true)
		{
			transform.Translate(Vector3.up * speed *Time.deltaTime);
		}
	}

	void OnCollisionEnter (Collision col)
	{
		if (col.gameObject.tag =="Player")
		{
			up = true;
		}
	
	}

}
