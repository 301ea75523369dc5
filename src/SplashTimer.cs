using UnityEngine;
using UnityEngine.SceneManagement;

public class SplashTimer : MonoBehaviour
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
        // After 2 seconds, move on to build index 1.
        if(time >2f)
        {
            SceneManager.LoadScene(1);
        }
    }
}
