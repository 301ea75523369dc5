using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
  Renderer renderer;
   
	// Use this for initialization
	void Start () {
	    renderer = GetComponent<Renderer>();
	}
	
	// Update is called once per frame
	void Update () {
	    // The offset grows 0.2 texture units per second, so it reaches 1 after 5 seconds.
	    Vector2 offset = new Vector2(Time.time * 0.2f, 0);
	    // Negated so the texture scrolls the other way.
	    renderer.material.mainTextureOffset = -offset;
	}
}
