/*
 * Clicking the object named AButtn loads the cutScene1 scene and logs the click.
 */
using System;

[Serializable]
public class PlayMenu : UnityEngine.MonoBehaviour
{
	public virtual  void OnMouseDown()
{
		if(this.name == "AButtn")
	{
		UnityEngine.Application.LoadLevel("cutScene1");
		UnityEngine.Debug.Log ("ButtonGUI Clicked" );
	}
}
	public virtual  void Main() {}
}
