/*
 * On wake, destroys any MainMusic object found, then keeps this object alive across scene loads.
 */
using System;

[Serializable]
public class MainMenu : UnityEngine.MonoBehaviour
{
	public virtual  void Awake()
{
		var MainMusic = UnityEngine.GameObject.Find("MainMusic");
		if(MainMusic) UnityEngine.Object.Destroy(MainMusic);
		UnityEngine.Object.DontDestroyOnLoad(this.gameObject) ;
	}
	public virtual  void Main() {}
}
