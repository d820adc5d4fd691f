// Stand-in for the Unity engine: not Unity. It holds only the members that the game's scripts
// call, and what the console host in example/ needs to run them (the scene's live objects,
// messages by name, touches, time, the GUI's clicks and drawings, the asked-for scene). No physics,
// no rendering: the host says what those would do.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component
	{
		public static void print(object mensaje) { Console.WriteLine(mensaje); }

		// Clones the prefab into the scene under the name Unity gives it.
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject clon = new GameObject(original.name + "(Clone)");
			clon.transform.position = position;
			clon.transform.rotation = rotation;
			return clon;
		}
	}

	public class GameObject
	{
		// Live objects of the loaded scene; the host empties it on a scene change.
		public static List<GameObject> escena = new List<GameObject>();
		public string name;
		public Transform transform = new Transform();
		public List<Component> componentes = new List<Component>();

		public GameObject(string name) { this.name = name; escena.Add(this); }

		public T AddComponent<T>() where T : Component, new()
		{
			T componente = new T();
			componente.gameObject = this;
			componentes.Add(componente);
			return componente;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in componentes) if (c is T t) return t;
			return default(T);
		}

		// Calls the method of that name on each component, private ones too, as Unity does.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in componentes.ToArray()) {
				MethodInfo metodo = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (metodo == null) continue;
				try {
					metodo.Invoke(c, metodo.GetParameters().Length == 0 ? null : new object[] { value });
				} catch (TargetInvocationException e) {
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
			}
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public struct Quaternion { }

	public class Animator : Component
	{
		public Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
	}

	public class Rigidbody : Component
	{
		// Sum of the forces that physics would apply.
		public Vector3 fuerza;
		public void AddForce(Vector3 force) { fuerza = new Vector3(fuerza.x + force.x, fuerza.y + force.y, fuerza.z + force.z); }
	}

	public class Collision
	{
		public GameObject gameObject;
		public Collision(GameObject otro) { gameObject = otro; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
	}

	public static class Mathf
	{
		public static float Sign(float f) { return f >= 0f ? 1f : -1f; }
	}

	public static class Random
	{
		private static System.Random generador = new System.Random(0);
		public static void InitState(int seed) { generador = new System.Random(seed); }
		public static float value { get { return (float)generador.NextDouble(); } }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
		public override string ToString() { return "(" + x + ", " + y + ", " + width + ", " + height + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color yellow { get { return new Color(1f, 0.92f, 0.016f, 1f); } }
		public static Color cyan { get { return new Color(0f, 1f, 1f, 1f); } }
	}

	public static class GUI
	{
		public static Color contentColor;
		// The point clicked in this frame, if any, and what OnGUI drew.
		public static Vector2? clic;
		public static List<KeyValuePair<string, Rect>> dibujado = new List<KeyValuePair<string, Rect>>();

		public static bool Button(Rect position, string text)
		{
			dibujado.Add(new KeyValuePair<string, Rect>("Button " + text, position));
			return clic.HasValue && position.Contains(clic.Value);
		}

		public static void Box(Rect position, string text)
		{
			dibujado.Add(new KeyValuePair<string, Rect>("Box " + text, position));
		}
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Application
	{
		public static bool salir;
		public static void Quit() { salir = true; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// Scene asked for in this frame; the host loads it when the frame ends.
		public static int? pedida;
		public static void LoadScene(int sceneBuildIndex) { pedida = sceneBuildIndex; }
	}
}

namespace UnityEngine.UI
{
	// Only so that the scripts' using compiles; none of them uses its controls.
	public class Text : Component { public string text; }
}
