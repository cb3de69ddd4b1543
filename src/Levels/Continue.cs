/*
 * Polled every frame; pressing Space down switches to the cutScene2 scene.
 */
using UnityEngine;

public class Continue : MonoBehaviour {

    void Update()

    {
        if (Input.GetKeyDown (KeyCode.Space)) 
        {
            Application.LoadLevel("cutScene2");
        }
    }
}
