// A plain stand-in for the Unity engine (no physics, rendering or animation): only the members
// that src/ calls, plus what a host needs to build a scene and run frames (Scene).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Only a null reference converts to false here, whereas Unity also gives false for a
		/// destroyed object.
		/// </summary>
		public static implicit operator bool(Object exists) => exists != null;
	}

	public class StateMachineBehaviour : Object
	{
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public bool enabled = true;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class ConstantForce : Component
	{
	}

	public class Animator : Component
	{
		readonly Dictionary<string, bool> flags = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) => flags[name] = value;
		public bool GetBool(string name) => flags.TryGetValue(name, out bool value) && value;
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string name;
		public Transform transform = new Transform();

		public GameObject(string name)
		{
			this.name = name;
			Scene.objects.Add(this);
		}

		public static GameObject Find(string name) => Scene.objects.Find(o => o.name == name);

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			// Unity runs Awake and OnEnable when a script is added, but this stub calls neither.
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	/// <summary>The host's part: the process's one scene, and the call that runs a frame.</summary>
	public static class Scene
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();

		public static void Clear() => objects.Clear();

		/// <summary>Holds the keys; calls each enabled script's Start (first frame only), FixedUpdate, Update.</summary>
		public static void RunFrame(float deltaTime, params KeyCode[] keys)
		{
			Time.deltaTime = deltaTime;
			Input.held = keys;
			List<MonoBehaviour> scripts = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().Where(s => s.enabled).ToList();
			foreach (MonoBehaviour script in scripts.FindAll(s => !s.started))
			{
				script.started = true;
				Call(script, "Start");
			}
			// FixedUpdate runs exactly once per frame here, with the frame's deltaTime. Unity runs
			// it zero or more times on a fixed step and reports fixedDeltaTime inside it.
			scripts.ForEach(s => Call(s, "FixedUpdate"));
			scripts.ForEach(s => Call(s, "Update"));
		}

		static void Call(MonoBehaviour script, string message)
		{
			script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}

	public enum KeyCode
	{
		UpArrow, DownArrow, RightArrow, LeftArrow
	}

	public static class Input
	{
		internal static KeyCode[] held = new KeyCode[0];

		public static bool GetKey(KeyCode key) => Array.IndexOf(held, key) >= 0;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 left => new Vector3(-1, 0, 0);
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 down => new Vector3(0, -1, 0);
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 1e-5f ? this * (1 / magnitude) : new Vector3(0, 0, 0);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);

		public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta)
		{
			float dx = target.x - current.x, dy = target.y - current.y, distance = MathF.Sqrt(dx * dx + dy * dy);
			if (distance <= maxDistanceDelta)
			{
				return target;
			}
			return new Vector2(current.x + dx / distance * maxDistanceDelta, current.y + dy / distance * maxDistanceDelta);
		}
	}
}
