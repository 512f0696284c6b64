// Stand-in for the engine (UnityEngine), which cannot run here: objects, components, behaviours
// and transforms, with SendMessage, Find by name and tag, Destroy and DontDestroyOnLoad.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public string name {
			get { Component c = this as Component; return c != null ? c.gameObject.name : objectName; }
			set { objectName = value; }
		}

		// Takes effect at the end of the frame.
		public static void Destroy (Object obj)
		{
			// Only a GameObject can be destroyed in this stub: a component passed here fails the
			// cast, unlike Unity, which destroys just that component.
			Engine.destroying.Add ((GameObject)obj);
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}

		public override string ToString ()
		{
			return name;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept;
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = (Transform)AddComponent (typeof(Transform));
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			// Only the flag changes in this stub, unlike Unity, which also calls OnEnable or
			// OnDisable on the object's scripts.
			active = value;
		}

		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public Component GetComponent (Type type)
		{
			return components.FirstOrDefault (c => type.IsInstanceOfType (c));
		}

		public Component GetComponent (string type)
		{
			return components.FirstOrDefault (c => c.GetType ().Name == type);
		}

		public Component[] GetComponents (Type type)
		{
			return components.Where (c => type.IsInstanceOfType (c)).ToArray ();
		}

		public Animation animation { get { return (Animation)GetComponent (typeof(Animation)); } }

		public void SendMessage (string methodName)
		{
			Send (methodName, new object[0]);
		}

		public void SendMessage (string methodName, object value)
		{
			Send (methodName, new object[] { value });
		}

		// Calls the method on every behaviour of an active object; a coroutine is started.
		void Send (string methodName, object[] args)
		{
			bool received = false;
			if (activeInHierarchy)
				foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour> ().ToArray ()) {
					MethodInfo method = behaviour.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
						.FirstOrDefault (m => m.Name == methodName && m.GetParameters ().Length == args.Length);
					if (method == null)
						continue;
					received = true;
					object result = method.Invoke (behaviour, args);
					if (result is IEnumerator)
						behaviour.StartCoroutine ((IEnumerator)result);
				}
			if (!received)
				Debug.LogError ("SendMessage " + methodName + " has no receiver on " + name + "!");
		}

		public static GameObject Find (string name)
		{
			return Engine.objects.FirstOrDefault (o => o.activeInHierarchy && (o.path == name || o.path.EndsWith ("/" + name)));
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return FindGameObjectsWithTag (tag).FirstOrDefault ();
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return Engine.objects.Where (o => o.activeInHierarchy && o.tag == tag).ToArray ();
		}

		// The name with its parents', as "brown1/head".
		public string path {
			get { return transform.parent == null ? name : transform.parent.gameObject.path + "/" + name; }
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return (AudioSource)GetComponent (typeof(AudioSource)); } }
		public Animation animation { get { return gameObject.animation; } }

		public Component GetComponent (Type type) { return gameObject.GetComponent (type); }
		public Component GetComponent (string type) { return gameObject.GetComponent (type); }
		public Component[] GetComponents (Type type) { return gameObject.GetComponents (type); }
		public void SendMessage (string methodName) { gameObject.SendMessage (methodName); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		// Runs to the first yield now; the frame loop resumes it.
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (new Engine.Coroutine { owner = this, routine = routine });
		}
	}

	public class Transform : Component
	{
		/// <summary>
		/// A plain field in this stub: assigning it keeps localPosition and localRotation, so the
		/// world position moves with the new parent, unlike Unity's parent setter, which keeps the
		/// world position.
		/// </summary>
		public Transform parent;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
			set { localPosition = parent == null ? value : Quaternion.Inverse (parent.rotation) * (value - parent.position); }
		}

		public Quaternion rotation {
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse (parent.rotation) * value; }
		}

		public Vector3 localEulerAngles {
			get { return localRotation.eulerAngles; }
			set { localRotation = Quaternion.Euler (value); }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void LookAt (Transform target)
		{
			Vector3 direction = target.position - position;
			if (direction.magnitude > 0)
				rotation = Quaternion.LookRotation (direction);
		}

		public Vector3 TransformDirection (Vector3 direction)
		{
			return rotation * direction;
		}
	}
}
