// A plain stand-in for the Unity engine, which does not run here: only the members that are called.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public string name;
		public string tag;
		public Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T> () {
			return components.OfType<T>().FirstOrDefault();
		}
		/// <summary>
		/// A method that no component has is silently skipped in this stub, whereas Unity by
		/// default logs an error when a message finds no receiver.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components)
				Engine.Call(component, methodName);
		}
		public static GameObject Find (string name) {
			return all.FirstOrDefault(o => o.name == name);
		}
		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return all.Where(o => o.tag == tag).ToArray();
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component {
		public Transform parent;
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		IEnumerable<GameObject> children => GameObject.all.Where(o => o.transform.parent == this);

		public Transform GetChild (int index) {
			return children.ElementAt(index).transform;
		}
		public Transform Find (string name) {
			return children.FirstOrDefault(o => o.name == name)?.transform;
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;
		public void StartCoroutine (IEnumerator routine) {
			Engine.Resume(routine);
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) {
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	public class Material {}
	public class Sprite {}
	public class MeshRenderer : Component { public Material material; }
	public class SpriteRenderer : Component { public Sprite sprite; }
	public class TextMesh : Component { public string text; }

	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Engine {
		public static string scene;
		static float time;
		static Dictionary<IEnumerator, float> waiting = new Dictionary<IEnumerator, float>();

		internal static void Call (object target, string methodName) {
			target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, null);
		}
		/// <summary>
		/// Only WaitForSeconds yields work in this stub; a bare yield return null, which Unity
		/// takes as waiting one frame, fails here instead of waiting.
		/// </summary>
		internal static void Resume (IEnumerator routine) {
			if (routine.MoveNext())
				waiting[routine] = time + ((WaitForSeconds)routine.Current).seconds;
		}
		public static void Frame (float deltaTime) {
			time += deltaTime;
			List<MonoBehaviour> scripts = GameObject.all.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour script in scripts.Where(s => !s.started)) {
				script.started = true;
				Call(script, "Start");
			}
			foreach (MonoBehaviour script in scripts)
				Call(script, "Update");
			foreach (IEnumerator routine in waiting.Keys.ToList()) {
				if (waiting[routine] <= time) {
					waiting.Remove(routine);
					Resume(routine);
				}
			}
		}
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		/// <summary>
		/// Only the scene name is recorded here; unlike Unity, no objects are destroyed or loaded.
		/// </summary>
		public static void LoadScene (string sceneName) {
			Engine.scene = sceneName;
		}
	}
}
