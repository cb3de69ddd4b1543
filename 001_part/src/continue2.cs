using UnityEngine;

public class continue2 : MonoBehaviour
{

    void Update()

    {
        // Holding Space from the previous scene carries straight through to this load.
        if (Input.GetKey (KeyCode.Space)) 
        {
            Application.LoadLevel("cutScene3");
        }
    }
}
