/*
 * Each frame, this object is placed `distance` units left of the player and made half a unit
 * smaller on each axis; Left Control spawns a player copy here.
 */
using UnityEngine;

public class Multiply : MonoBehaviour
{
    public GameObject player;
    public float distance;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    void Update()
    {
        transform.position = player.transform.position - new Vector3(distance, 0, 0);
        // A player scale of (1,1,1) gives (0.5,0.5,0.5).
        transform.localScale = player.transform.localScale - new Vector3(0.5f, 0.5f, 0.5f);
        if(Input.GetKeyDown(KeyCode.LeftControl))
        {
            // The copy is made of the player object, not of this one.
            Instantiate(player, transform.position , transform.rotation);
        }
    }
}
