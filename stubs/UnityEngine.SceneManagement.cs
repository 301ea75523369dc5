// A plain stand-in for the Unity engine, not the engine.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static int loadedScene;

    public static void LoadScene(int buildIndex)
    {
        GameObject.scene.Clear();
        loadedScene = buildIndex;
    }
}
