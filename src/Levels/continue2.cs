/*
 * Polled every frame; pressing Space down switches to the cutScene3 scene.
 */
using UnityEngine;

public class continue2 : MonoBehaviour
{

    void Update()

    {
        if (Input.GetKeyDown (KeyCode.Space)) 
        {
            Application.LoadLevel("cutScene3");
        }
    }
}
