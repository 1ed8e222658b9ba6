// Stands in for the Unity engine; no game time passes.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector3 { public float x, y, z; }
public class Texture { }
public class Material { public Texture mainTexture; }
public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag { set => gameObject.tag = value; }
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component, IEnumerable
{
	public Vector3 localPosition;
	List<Transform> children = new();
	public void SetParent(Transform parent) => parent.children.Add(this);
	public IEnumerator GetEnumerator() => children.GetEnumerator();
}

public class Behaviour : Component { public bool enabled = true; }
public class Collider : Behaviour { }
public class Renderer : Component { public Material material = new(); }
public class GUIText : Behaviour { public string text; }

public class MonoBehaviour : Behaviour
{
	public static void DontDestroyOnLoad(GameObject target) => Application.kept.Add(target);
	/// <summary>
	/// Runs the routine to its end at once and ignores what it yields, so WaitForSeconds waits for
	/// nothing; Unity resumes a routine across frames.
	/// </summary>
	public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
}

public class GameObject
{
	static List<GameObject> all = new();
	List<Component> components = new();
	public string name, tag;
	public Transform transform;
	public bool activeSelf { get; private set; } = true;

	public GameObject(string name)
	{
		this.name = name;
		transform = AddComponent<Transform>();
		all.Add(this);
	}

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
	public void SetActive(bool value) => activeSelf = value;
	public bool CompareTag(string other) => tag == other;
	public static GameObject Find(string name) => all.Find(o => o.name == name);

	public void SendMessage(string methodName, object value = null) =>
		components.ForEach(c => c.GetType().GetMethod(methodName)?.Invoke(c, value == null ? null : new[] { value }));
}

public static class PlayerPrefs
{
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key) => ints.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => ints[key] = value;
}

public static class Application
{
	internal static List<GameObject> kept = new();
	static int loads;
	public static string loadedLevelName;
	public static void OpenURL(string url) => Debug.Log("Open URL: " + url);

	public static void LoadLevel(string name)
	{
		loadedLevelName = name;
		loads++;
		// Only objects passed to DontDestroyOnLoad get OnLevelWasLoaded, and they get a running
		// load count, unlike Unity, which passes the level index.
		kept.ForEach(o => o.SendMessage("OnLevelWasLoaded", loads));
	}
}

public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
