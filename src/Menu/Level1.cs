/*
 * Clicking the object named lvl_1 loads the Level1 scene and logs it.
 */
using System;

[Serializable]
public class Level1 : UnityEngine.MonoBehaviour
{
	public virtual  void OnMouseDown()
{
		if(this.name == "lvl_1")
		{
			UnityEngine.Application.LoadLevel("Level1");
			UnityEngine.Debug.Log("Level1 loaded.");
		}
	}
	public virtual  void Main() {}
}
