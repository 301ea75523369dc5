using UnityEngine;

public class enemy : MonoBehaviour
{
	public Rigidbody2D lockedenemy;
	private AudioSource destroysound;
    // Start is called before the first frame update
    void Start()
    {
		destroysound = gameObject.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // Set every frame so the physics body never rotates.
        lockedenemy.freezeRotation = true;
    }
}
