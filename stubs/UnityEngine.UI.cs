// A plain stand-in for the Unity engine, not the engine.
namespace UnityEngine.UI;

public class Button : Component { public UnityEvent onClick = new(); }
