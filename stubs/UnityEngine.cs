// A plain stand-in for Unity 5, which can't be had here: only what src/ and the example call.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class Component {
    public GameObject gameObject;
    public string name => gameObject.name;
    public Transform transform => gameObject.transform;
    public T GetComponent<T> () => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Transform : Component {
    public Vector3 position;
}
public class TextMesh : Component {
    public Color color;
}
public class NavMeshAgent : Component {
    public float stoppingDistance;
    public Vector3 destination;
    public void SetDestination (Vector3 target) => destination = target;
}
public class Camera : Component {
    public static Camera main = new GameObject("Camera").AddComponent<Camera>();
}
public class GameObject {
    public string name;
    public bool activeSelf = true;
    public Transform transform;
    List<Component> components = new();
    public GameObject (string name) {
	this.name = name;
	transform = AddComponent<Transform>();
    }
    public void SetActive (bool value) => activeSelf = value;
    public T AddComponent<T> () where T : Component, new() {
	T c = new T();
	c.gameObject = this;
	components.Add(c);
	return c;
    }
    public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Only non-public methods are found here and a missing receiver is silently skipped, whereas
    /// Unity also calls public methods and by default logs an error when nothing receives the
    /// message.
    /// </summary>
    public void SendMessage (string method, params object[] args) {
	foreach (Component c in components)
	    c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
    }
}
public struct Color {
    public Vector4 rgba;
    public static Color clear, white = new Color { rgba = Vector4.One }, black = new Color { rgba = Vector4.UnitW };
    public static Color Lerp (Color a, Color b, float t) => new Color { rgba = Vector4.Lerp(a.rgba, b.rgba, t) };
}
public class Mathf {
    public static float Clamp01 (float value) => Math.Clamp(value, 0, 1);
}
public class AudioClip {
    public string name;
}
public class AudioSource {
    /// <summary>
    /// Prints the clip name instead of playing sound as Unity does.
    /// </summary>
    public static void PlayClipAtPoint (AudioClip clip, Vector3 position) => Console.WriteLine("play " + clip.name);
}
public class Application {
    public static string loadedLevelName;
    public static void LoadLevel (string name) => loadedLevelName = name;
    public static void Quit () => Environment.Exit(0);
}
public class Cursor {
    public static bool visible = true;
}
public enum KeyCode { Space, Escape }
public class Input {
    // This frame's key as typed: Space, Escape or Mouse0.
    public static string key;
    public static bool GetKeyDown (KeyCode k) => key == k.ToString();
    public static bool GetMouseButtonDown (int button) => key == "Mouse" + button;
}
