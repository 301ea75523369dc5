/*
 * Builds and runs a small game: Load clears the shared object list through SceneManager, then
 * creates by hand the objects and components that a scene index needs. Main steps frames and
 * reloads whenever a script changes the loaded scene, presses the menu's play button, plays scene
 * 3 for a hundred frames and prints where each object ended.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static System.Console;

public static class Game
{
    public static void Load(int scene)
    {
        SceneManager.LoadScene(scene);
        WriteLine($"{Time.time:0.00} s: scene {scene}");
        if (scene == 0)
            new GameObject().AddComponent<SplashTimer>();
        if (scene == 1)
            new GameObject().AddComponent<loader>();
        if (scene == 2)
        {
            var menu = new GameObject().AddComponent<launcher>();
            menu.playb = new GameObject().AddComponent<Button>();
            menu.exitb = new GameObject().AddComponent<Button>();
        }
        if (scene == 3)
        {
            var player = new GameObject();
            player.transform.position = new Vector3(5, 0, 0);
            new GameObject { transform = { position = new(0, 0, -10) } }.AddComponent<CameraFollow>().target = player.transform;
            var follower = new GameObject().AddComponent<Multiply>();
            follower.player = player;
            follower.distance = 2;
            new GameObject().AddComponent<Renderer>().gameObject.AddComponent<NewBehaviourScript>();
            var foe = new GameObject();
            foe.AddComponent<AudioSource>();
            foe.AddComponent<enemy>().lockedenemy = foe.AddComponent<Rigidbody2D>();
            new GameObject().AddComponent<updown>();
        }
    }

    /// <summary>
    /// The loop counter starts at -1 so it differs from the default loaded scene 0, which makes the
    /// first pass load scene 0.
    /// </summary>
    public static void Main()
    {
        // Loads each scene that a script asks for; the menu's first frame wires its buttons.
        for (int scene = -1; scene < 2; MonoBehaviour.Frame())
            if (scene != SceneManager.loadedScene)
                Load(scene = SceneManager.loadedScene);
        Object.FindObjectOfType<launcher>().playb.onClick.Invoke();
        Load(3);
        for (int frame = 0; frame < 100; frame++)
        {
            // Left Control is down only on frame 50; Frame also clears the key after every frame.
            Input.keyDown = frame == 50 ? KeyCode.LeftControl : null;
            MonoBehaviour.Frame();
        }
        foreach (var gameObject in GameObject.scene)
            WriteLine($"{gameObject.components[^1].GetType().Name}: {gameObject.transform.position}");
        WriteLine($"texture offset: {Object.FindObjectOfType<Renderer>().material.mainTextureOffset}");
    }
}
