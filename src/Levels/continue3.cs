/*
 * Polled every frame; pressing Space down switches to the Level2 scene.
 */
using UnityEngine;

public class continue3 : MonoBehaviour
{

    void Update()

    {
        if (Input.GetKeyDown (KeyCode.Space)) 
        {
            Application.LoadLevel("Level2");
        }
    }
}
