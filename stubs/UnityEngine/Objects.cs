// Stand-in for the Unity engine (UnityEngine), not Unity's code: the objects, components and
// scripts of a scene, with only the members that the comic's scripts call. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name;

		/// <summary>
		/// Removes a GameObject and its children at once, unlike Unity, which waits until the end
		/// of the frame. Any other object, such as a component, is ignored here, while Unity
		/// removes it.
		/// </summary>
		public static void Destroy (Object obj) {
			(obj as GameObject)?.Remove ();
		}

		public static void DontDestroyOnLoad (Object target) {
			GameObject go = target as GameObject;
			while (go != null && go.transform.parent != null)
				go = go.transform.parent.gameObject;
			if (go != null)
				go.kept = true;
		}

		public override string ToString () {
			return name;
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> live = new List<GameObject> ();
		readonly List<Component> components = new List<Component> ();
		bool active = true;
		internal bool kept, destroyed;

		public Transform transform { get; }

		public GameObject (string name) {
			this.name = name;
			live.Add (this);
			transform = (Transform) AddComponent (typeof (Transform));
		}

		public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive (bool value) {
			active = value;
		}

		// The first object of that name, in creation order, that is active in the hierarchy.
		public static GameObject Find (string name) {
			return live.FirstOrDefault (g => g.name == name && g.activeInHierarchy);
		}

		/// <summary>
		/// Only Awake runs here, not OnEnable as in Unity. The component also gets a copy of the
		/// object's name, whereas in Unity a component and its GameObject share one name.
		/// </summary>
		public Component AddComponent (Type type) {
			Component c = (Component) Activator.CreateInstance (type);
			c.gameObject = this;
			c.transform = transform ?? (Transform) c;
			c.name = name;
			components.Add (c);
			if (c is MonoBehaviour && activeInHierarchy)
				Runtime.Call (c, "Awake");
			return c;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> () {
			return components.OfType<T> ().ToArray ();
		}

		// Leaves the scene at once, with its children.
		internal void Remove () {
			destroyed = true;
			live.Remove (this);
			foreach (GameObject child in live.Where (g => g.transform.parent == transform).ToList ())
				child.Remove ();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get; internal set; }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Transform parent;
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public void StartCoroutine (string methodName) {
			Runtime.StartCoroutine (this, methodName);
		}

		public void StopCoroutine (string methodName) {
			Runtime.StopCoroutine (this, methodName);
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
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		// As in Unity: equal when the two points are closer than about 1e-5.
		public static bool operator == (Vector3 a, Vector3 b) {
			float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return dx * dx + dy * dy + dz * dz < 1e-10f;
		}

		public static bool operator != (Vector3 a, Vector3 b) {
			return !(a == b);
		}

		public override bool Equals (object other) {
			return other is Vector3 v && this == v;
		}

		public override int GetHashCode () {
			return HashCode.Combine (x, y, z);
		}

		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}
}
