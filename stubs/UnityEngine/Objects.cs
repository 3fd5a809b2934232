// Stand-in for the Unity engine: objects, their components and the messages that call scripts.
// Nothing is simulated; a host creates the objects and sends the messages that the engine would.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		bool destroyed;

		// No frames pass here, so a delayed Destroy takes effect at once.
		public static void Destroy (Object obj, float t = 0) {
			obj.destroyed = true;
		}

		public static implicit operator bool (Object obj) {
			return obj != null && !obj.destroyed;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
	}

	public class GameObject : Object {
		public bool active = true;
		readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform>();
		}

		public Transform transform {
			get { return GetComponent<Transform>(); }
		}

		public void SetActive (bool value) {
			active = value;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Calls the named method, public or not, on each script of this object.
		public void SendMessage (string methodName, object value = null) {
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList()) {
				MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Rigidbody : Component {
		// The forces added so far, for the host to read.
		public Vector3 force;

		public void AddForce (float x, float y, float z) {
			force = new Vector3(force.x + x, force.y + y, force.z + z);
		}
	}

	public class Rigidbody2D : Component {
		public Vector2 force;

		public void AddForce (Vector2 f) {
			force = new Vector2(force.x + f.x, force.y + f.y);
		}
	}

	public class Collision {
		// The other object of the collision.
		public GameObject gameObject;
	}

	public class GUIText : Component {
		public string text;
	}

	public class Renderer : Component {
		public Material material;
	}

	public class Material : Object {
	}
}
