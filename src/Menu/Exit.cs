/*
 * Clicking the object named button_2 quits the application, then logs the click.
 */
using System;

[Serializable]
public class Exit : UnityEngine.MonoBehaviour
{
	public virtual  void OnMouseDown()
{
		if(this.name == "button_2")
		{
			UnityEngine.Application.Quit ();
			UnityEngine.Debug.Log ("Exit Button Clicked!" );
		}
	}
	public virtual  void Main() {}
}
