/*
 * Clicking the object named lvl_2 loads the Level2 scene and logs it.
 */
using System;

[Serializable]
public class Level2 : UnityEngine.MonoBehaviour
{
	public virtual  void OnMouseDown()
{
		if(this.name == "lvl_2")
		{
			UnityEngine.Application.LoadLevel("Level2") ;
			UnityEngine.Debug.Log("Level2 loaded.") ;
		}
	}
	public virtual  void Main() {}
}
