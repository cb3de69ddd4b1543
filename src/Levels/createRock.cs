/*
 * Counts down time on screen, then spawns a stone at the enemy-tagged object's position and
 * rotation and restarts the countdown.
 */
using UnityEngine;

public class createRock : MonoBehaviour {

    public GameObject stone;
    public GUIText timeTxt; 
    public float time;                   ///// time that rock wait for creating
    public float MaxDis;
    private bool created;
    private float interval;
    private int count;
	
	void Start ()
    {
        created = false;
        interval = time;
	}
	
	
	void Update ()
    {
        GameObject enemy = GameObject.FindGameObjectWithTag("enemy");
        if (created == false)
        {
            count = 0;
            time -= Time.deltaTime;
            // Shown with no decimals, so 2.6 seconds displays as 3.
            timeTxt.text = time.ToString("f0");
            if (time <= 0)
            {
                time = 0;
                created = true;
            }
        }
        
        if (created == true)
        {
            Instantiate(stone, enemy.transform.position, enemy.transform.rotation);
            count = 1;
        }
        // Set in the same frame as the spawn, so one stone is created per countdown before time
        // resets.
        if (count == 1)
        {
            created = false;
            time = interval;
        }

	}
}
