using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class launcher : MonoBehaviour
{
    public Button playb;
    public Button exitb;
    // Start is called before the first frame update
    void Start()
    {
        Button Playgame = playb.GetComponent<Button>();
        Button Playexit = exitb.GetComponent<Button>();
        Playgame.onClick.AddListener(TaskOnClick);
        Playexit.onClick.AddListener(TaskOnClick);
    }
    /// <summary>
    /// Every listener added in Start ends here and starts play.
    /// </summary>
    void TaskOnClick()
    {
        // Build index 3 is the scene after the loading screen's index 2.
        SceneManager.LoadScene(3);
    }
    // Update is called once per frame
    void Update()
    {

    }
    public void loader()
    {

    }
}
