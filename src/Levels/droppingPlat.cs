/*
 * Platform that sinks at speed once the Player touches it, and destroys itself on hitting an
 * object tagged deadpoint.
 */
using UnityEngine;

public class droppingPlat : MonoBehaviour 
{
	 
	public float speed;
	private bool down;


	void Update () 
	{
		if (down == true)
		{
			transform.Translate(Vector3.down * speed *Time.deltaTime);
		}
	}

	void OnCollisionEnter (Collision col)
	{
		if (col.gameObject.tag =="Player")
		{
			down = true;


		}

		if (col.gameObject.tag == "deadpoint")
		{
			Destroy (gameObject);
		}
	}

}
