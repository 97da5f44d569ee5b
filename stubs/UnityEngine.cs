// A stand-in for the Unity engine, not rebuilt here: just what src/ and the host's part call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object o) { return o != null; }
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public Component GetComponent(System.Type type) { return gameObject.components.Find(type.IsInstanceOfType); }
	}

	public class Transform : Component
	{
		public Vector3 localEulerAngles;

		public List<Transform> children = new List<Transform>();

		/// <summary>
		/// Matches direct children by exact name only, unlike Unity, which also follows
		/// slash-separated paths.
		/// </summary>
		public Transform Find(string name) { return children.Find(child => child.gameObject.name == name); }
	}

	public class GameObject
	{
		public string name;

		public Transform transform;

		public List<Component> components = new List<Component>();

		public GameObject(string name, Transform parent = null)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			parent?.children.Add(transform);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class MonoBehaviour : Component
	{
		private static List<IEnumerator> routines = new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				routines.Add(routine);
			}
		}

		// Called by the host each frame.
		public static void RunCoroutines()
		{
			foreach (IEnumerator routine in routines.ToArray())
			{
				// Every yield is cast to WaitForSeconds, unlike Unity, which also accepts null and
				// other yield instructions.
				if (((WaitForSeconds)routine.Current).time <= Time.time && !routine.MoveNext())
				{
					routines.Remove(routine);
				}
			}
		}
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class Material
	{
		public Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public void SetColor(string name, Color color) { colors[name] = color; }
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color gray = new Color { r = 0.5f, g = 0.5f, b = 0.5f, a = 1 };
	}

	public struct Vector3
	{
		public float y, z;
	}

	public class WaitForSeconds
	{
		public float time;

		public WaitForSeconds(float seconds) { time = Time.time + seconds; }
	}

	public static class Time
	{
		/// <summary>
		/// Settable here, unlike Unity's read-only properties.
		/// </summary>
		public static float deltaTime, time;
	}

	public static class Random
	{
		public static int Range(int min, int max) { return System.Random.Shared.Next(min, max); }
	}
}
