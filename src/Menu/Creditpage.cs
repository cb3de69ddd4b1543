/*
 * Clicking the object named button_1 loads the CreditPage scene, then logs the click.
 */
using System;

[Serializable]
public class Creditpage : UnityEngine.MonoBehaviour
{
	public virtual  void OnMouseDown()
{
		if(this.name == "button_1")
		{
			UnityEngine.Application.LoadLevel("CreditPage" );
			UnityEngine.Debug.Log ("ButtonGUI Clickedi" );
		}
	}
	public virtual  void Main() {}
}
