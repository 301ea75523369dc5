// A plain stand-in for the Unity engine, not the engine.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Unity clones all components and returns the copy; this returns nothing and makes a bare
    /// object with only the transform values.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new GameObject { transform = { position = position, rotation = rotation, localScale = original.transform.localScale } };

    public static T FindObjectOfType<T>() => sceneComponents.OfType<T>().FirstOrDefault();

    protected static IEnumerable<Component> sceneComponents => GameObject.scene.SelectMany(gameObject => gameObject.components);
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public List<Component> components = new();
    public Transform transform;

    public GameObject()
    {
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Vector3 position, localScale = Vector3.One;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 up => Vector3.Transform(Vector3.UnitY, rotation);
}

public static class VectorAxes { extension(Vector3 vector) { public float x => vector.X; public float y => vector.Y; public float z => vector.Z; } }

/// <summary>
/// Fixed at 0.02 here; in Unity deltaTime varies per frame.
/// </summary>
public static class Time { public static float time, deltaTime = 0.02f; }

public enum KeyCode { LeftControl }

public static class Input
{
    public static KeyCode? keyDown;
    public static bool GetKeyDown(KeyCode key) => keyDown == key;
}

public class MonoBehaviour : Component
{
    bool started;

    public static void Frame()
    {
        Time.time += Time.deltaTime;
        foreach (var behaviour in sceneComponents.OfType<MonoBehaviour>().ToList())
        {
            if (!behaviour.started)
                behaviour.Send("Start");
            behaviour.started = true;
            behaviour.Send("Update");
        }
        Input.keyDown = null;
    }

    /// <summary>
    /// Only non-public Start and Update are found; Unity also calls public ones.
    /// </summary>
    void Send(string message) =>
        GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Material { public Vector2 mainTextureOffset; }
public class Renderer : Component { public Material material = new(); }
public class Rigidbody2D : Component { public bool freezeRotation; }
public class AudioSource : Component { }

public class UnityEvent
{
    System.Action listeners;
    public void AddListener(System.Action listener) => listeners += listener;
    public void Invoke() => listeners?.Invoke();
}
