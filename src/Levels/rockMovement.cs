/*
 * Moves the rock left at speed each frame and destroys it on trigger contact with a destroyPoint.
 */
using UnityEngine;

public class rockMovement : MonoBehaviour
{

    public float speed;


    void Update()
    {
        transform.position += Vector3.left * speed * Time.deltaTime;
        

    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "destroyPoint")
        {
            Destroy(gameObject);
        }
    }
}
