using UnityEngine;

public class continue3 : MonoBehaviour
{

    void Update()

    {
        // Space held across scenes skips this cutscene and loads Level2 directly.
        if (Input.GetKey (KeyCode.Space)) 
        {
            Application.LoadLevel("Level2");
        }
    }
}
