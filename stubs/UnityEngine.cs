// Stand-in for the Unity engine: only what the scripts call; what it would show or do is printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector2(float x, float y);
	public record struct Rect(float x, float y, float width, float height);
	public class Texture { }
	public class Sprite { }
	public class AsyncOperation { }
	public enum KeyCode { None, Escape }
	public static class SleepTimeout { public const int NeverSleep = -1; }
	public static class Time { public static float deltaTime; }
	public static class Screen { public static int width, height, sleepTimeout; }
	/// <summary>
	/// This returns true on every call until pressedKey changes. Unity's GetKeyDown is true only in
	/// the frame the key goes down.
	/// </summary>
	public static class Input { public static KeyCode pressedKey; public static bool GetKeyDown(KeyCode key) => key == pressedKey; }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public static class Application { public static void Quit() => Console.WriteLine("Quit"); public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url); }
	public static class GUIUtility { public static void RotateAroundPivot(float angle, Vector2 pivot) => Console.WriteLine($"RotateAroundPivot {angle} {pivot}"); }
	public static class GUI { public static void DrawTexture(Rect position, Texture image) => Console.WriteLine($"DrawTexture {position}"); }

	public class GameObject
	{
		public string name;
		public bool activeSelf;
		public Transform transform;
		internal List<Component> components = new();
		/// <summary>
		/// A new object starts inactive here, while a new Unity GameObject is active.
		/// </summary>
		public GameObject(string name) { this.name = name; transform = new Transform { gameObject = this }; }
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
		public void SendMessage(string methodName) => components.ForEach(component =>
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(component, null));
	}

	public class Component
	{
		public GameObject gameObject;
		public string name => gameObject.name;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class Transform : Component
	{
		public List<Transform> children = new();
		public Transform GetChild(int index) => children[index];
	}

	public class MonoBehaviour : Component
	{
		public bool enabled = true;
		public virtual void Update() { }
		public virtual void OnGUI() { }
		public virtual void Main() { }
		/// <summary>
		/// This runs the routine to its end at once, while Unity resumes it frame by frame after
		/// each yield.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour { public Sprite sprite; }
	public class Text : MonoBehaviour { }
	public class Button : MonoBehaviour { }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager { public static AsyncOperation LoadSceneAsync(string sceneName) { Console.WriteLine("LoadScene " + sceneName); return new(); } }
}
