using UnityEngine;
using UnityEngine.SceneManagement;

public class loader : MonoBehaviour
{
    // Start is called before the first frame update
    private float time;
    void Start()
    {
        
    }
    // Update is called once per frame
    void Update()
    {
        // Seconds since this object started; the field starts at 0.
        time += Time.deltaTime;
        // After 6 seconds, move on to build index 2.
        if (time >6f)
        {
            SceneManager.LoadScene(2);
        }
    }
}
