using UnityEngine;

public class CameraFollow : MonoBehaviour
{   public Transform target;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Covers a tenth of the remaining gap each frame, so the camera slows as it nears the
        // target.
        transform.position = Vector3.Lerp(transform.position, new Vector3(target.position.x, target.position.y, transform.position.z), .10f);
    }
}
