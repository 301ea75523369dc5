using UnityEngine;

public class updown : MonoBehaviour
{
    int pos = 1;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        moveupdown(pos);
    }

    void moveupdown(int posi)
    {
        // Moves along the object's own up axis at one unit per second.
        transform.position += transform.up * Time.deltaTime;
    }
}
