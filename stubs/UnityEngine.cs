// A plain stand-in for the Unity engine: only what src/ calls and what example/ needs to run it.
using System.Reflection;

namespace UnityEngine
{
	public enum Space { World }
	public enum CursorMode { Auto }

	public struct Vector2
	{
		public static Vector2 zero => default;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
	}

	public static class Mathf
	{
		public static float Abs(float f) => Math.Abs(f);
	}

	public static class Time
	{
		public static float deltaTime, time;
	}

	public class GameObject
	{
		readonly List<Component> components = new List<Component>();
		public Transform transform = new Transform();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string methodName)
		{
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }

	public class Transform
	{
		public Vector3 position, eulerAngles;
		public void Translate(float x, float y, float z, Space relativeTo) => position = position + new Vector3(x, y, z);
		/// <summary>
		/// Adds the angles with no wrapping, so a turn below zero prints as negative; Unity
		/// composes a rotation instead, and its eulerAngles read between 0 and 360.
		/// </summary>
		public void Rotate(Vector3 eulers) => eulerAngles = eulerAngles + eulers;
	}

	public class Light : Component
	{
		public float cookieSize;
	}

	public class AudioClip
	{
		public float length;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		float endTime;
		public bool isPlaying => Time.time < endTime;
		public void Play() => endTime = Time.time + clip.length;
	}

	public class Texture2D { }

	public static class Cursor
	{
		public static Texture2D texture;
		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) => Cursor.texture = texture;
	}

	public class TextAsset
	{
		public string text;
	}

	public static class GUILayout
	{
		/// <summary>
		/// Prints the text as a console line, where Unity draws a label on screen.
		/// </summary>
		public static void Label(string text) => Console.WriteLine(text);
	}
}
