// Stand-in for the Unity engine (UnityEngine.dll), which no registry serves: objects, components and
// scripts, with only the members the scripts in src/ and the replacements in stubs/Plugins call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		// Only components are destroyed here: iTween removes its finished tweens this way.
		public static void Destroy (Object obj) {
			// The component leaves the object's list at once, whereas Unity delays actual
			// destruction until after the current Update loop.
			Component component = obj as Component;
			component.destroyed = true;
			component.gameObject.components.Remove (component);
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Host.objects.Add (this);
		}

		public GameObject gameObject {
			get { return this; }
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T GetComponent<T> () {
			foreach (Component component in components) {
				if (component is T found) {
					return found;
				}
			}
			return default (T);
		}

		public T[] GetComponents<T> () {
			List<T> found = new List<T> ();
			foreach (Component component in components) {
				if (component is T one) {
					found.Add (one);
				}
			}
			return found.ToArray ();
		}

		/// <summary>
		/// Unity calls Awake as soon as a script is added to an active object, but here Awake waits
		/// for Host's next Load or Frame.
		/// </summary>
		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		// Calls the named method, private ones included, on every script of this object.
		public void SendMessage (string methodName, object value = null) {
			// A method name that no script has is skipped silently here, whereas Unity's default
			// SendMessage options log an error for a missing receiver.
			foreach (MonoBehaviour script in GetComponents<MonoBehaviour> ()) {
				Host.Call (script, methodName, value);
			}
		}

		public static GameObject Find (string name) {
			return Host.objects.Find (found => found.name == name && found.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
		}

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	// A child's position is its parent's position plus its localPosition (no rotation or scale).
	public class Transform : Component
	{
		public Vector3 localPosition;
		public Quaternion rotation;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Transform parent;

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public void Rotate (Vector3 eulers) {
			rotation.eulerAngles += eulers;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public void Invoke (string methodName, float time) {
			Host.Schedule (this, methodName, time, -1);
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			Host.Schedule (this, methodName, time, repeatRate);
		}

		public void StartCoroutine (IEnumerator routine) {
			Host.Resume (this, routine);
		}

		public void StartCoroutine (string methodName) {
			StartCoroutine ((IEnumerator) Host.Call (this, methodName, null));
		}

		public static void print (object message) {
			Debug.Log (message);
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent (Type requiredComponent) {
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
