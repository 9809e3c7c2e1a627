// Plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
	/// <summary>
	/// The rotation argument is ignored here, unlike Unity, which sets it on the copy.
	/// </summary>
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
	{
		GameObject copy = new ();
		copy.transform.position = position;
		foreach (Component component in original.components) {
			Component clone = (Component)component.MemberwiseClone ();
			clone.gameObject = copy;
			copy.components.Add (clone);
		}
		GameObject.scene.Add (copy);
		return copy;
	}
}

public class GameObject : Object
{
	public static List<GameObject> scene = [];
	public List<Component> components = [];
	public Transform transform = new ();
	public Component GetComponent (Type type) => components.Find (type.IsInstanceOfType);

	public T AddComponent<T> () where T : Component, new ()
	{
		T component = new () { gameObject = this };
		components.Add (component);
		return component;
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Renderer renderer => (Renderer)GetComponent (typeof(Renderer));
	public Component GetComponent (Type type) => gameObject.GetComponent (type);
}

public class MonoBehaviour : Component
{
	public static void print (object message) => Console.WriteLine (message);
}

public class Transform
{
	public Vector3 position;
	public Quaternion rotation;
	public void Translate (Vector3 v) => position = new (position.x + v.x, position.y + v.y, position.z + v.z);
}

public struct Vector3 (float x, float y, float z)
{
	public float x = x, y = y, z = z;
	public static Vector3 forward = new (0, 0, 1), right = new (1, 0, 0);
	public static Vector3 operator * (Vector3 v, float d) => new (v.x * d, v.y * d, v.z * d);
}

public struct Vector2 (float x, float y)
{
	public float x = x, y = y;
}

public struct Quaternion
{
	public static Quaternion identity;
	public Vector3 eulerAngles;
}

public static class Input
{
	public static float horizontal;
	public static bool fire1;
	/// <summary>
	/// Both ignore the name here, and GetButtonDown stays true while fire1 is set, unlike Unity,
	/// where it is true only in the frame the button goes down.
	/// </summary>
	public static float GetAxis (string name) => horizontal;
	public static bool GetButtonDown (string name) => fire1;
}

public static class Time
{
	public static float deltaTime, timeSinceLevelLoad;
}

public static class Random
{
	static System.Random generator = new ();
	public static int Range (int min, int max) => generator.Next (min, max);
}

public static class Mathf
{
	public static float Floor (float f) => (float)Math.Floor (f);
}

public class Renderer : Component
{
	public bool enabled { get; set; }

	public Material material = new ();
}

public class MeshRenderer : Renderer
{
}

public class Material
{
	public Vector2 offset;
	public void SetTextureOffset (string name, Vector2 offset) => this.offset = offset;
}

public class AudioClip : Object
{
}

public class AudioSource : Component
{
	public bool isPlaying;
	public void Stop () => isPlaying = false;
	/// <summary>
	/// An empty body here, unlike Unity, which plays the clip.
	/// </summary>
	public static void PlayClipAtPoint (AudioClip clip, Vector3 position) { }
}

public class TextMesh : Component
{
	public string text { get; set; }
}

public class GUIText : Component
{
	public string text = "";
}

public static class GUI
{
	public static int depth;
}

public static class Application
{
	public static string levelToLoad;
	public static void LoadLevel (string name) => levelToLoad = name;
}
