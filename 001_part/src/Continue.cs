using UnityEngine;

public class Continue : MonoBehaviour {

    void Update()

    {
        // Space is polled with GetKey each frame, so holding it loads the next scene at once.
        if (Input.GetKey (KeyCode.Space)) 
        {
            Application.LoadLevel("cutScene2");
        }
    }
}
