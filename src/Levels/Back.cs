/*
 * Loads the MainMenu scene on any frame where Space is held.
 */
using UnityEngine;

public class Back : MonoBehaviour 
{

	void Update () 

	{
        if (Input.GetKey (KeyCode.Space)) 
        {
           Application.LoadLevel("MainMenu");
        }
	}
}
