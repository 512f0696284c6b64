// Stand-in for the engine (UnityEngine), which cannot run here: the frame loop that a host drives.
// Each frame new behaviours get Awake (all first) and Start, then Update, coroutines, OnGUI; at its
// end destroyed objects go (OnDestroy runs) and a pending scene load happens through the host's
// builder for that scene name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject> ();
		// The host's builders, by scene name.
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action> ();
		public static string scene;
		// Where sounds, scene loads and opened addresses are printed.
		public static TextWriter output = Console.Out;

		internal static readonly List<GameObject> destroying = new List<GameObject> ();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine> ();
		internal static string loading;
		static int frame;

		internal class Coroutine
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public int resumeFrame;
			public float resumeTime;
		}

		// A fresh world, with PlayerPrefs kept in the given file.
		public static void Reset (string prefsFile, TextWriter writer)
		{
			objects.Clear ();
			scenes.Clear ();
			destroying.Clear ();
			coroutines.Clear ();
			loading = scene = null;
			output = writer;
			frame = 0;
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Input.touches = new Touch[0];
			Input.axes.Clear ();
			Input.buttons.Clear ();
			GUI.drawn.Clear ();
			GUI.click = null;
			PlayerPrefs.Open (prefsFile);
		}

		// Runs one frame of dt real seconds; true when it ended with a scene load.
		public static bool Frame (float dt)
		{
			frame++;
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour b in Live ())
				if (!b.awoken) {
					b.awoken = true;
					Call (b, "Awake");
				}
			foreach (MonoBehaviour b in Live ())
				if (b.enabled && !b.started) {
					b.started = true;
					Call (b, "Start");
				}
			foreach (MonoBehaviour b in Live ())
				if (b.enabled && b.started)
					Call (b, "Update");
			foreach (Coroutine c in coroutines.ToArray ())
				if (coroutines.Contains (c) && frame >= c.resumeFrame && Time.time >= c.resumeTime) {
					coroutines.Remove (c);
					Resume (c);
				}
			GUI.drawn.Clear ();
			foreach (MonoBehaviour b in Live ())
				if (b.enabled && b.started) {
					GUI.skin = null;
					GUI.matrix = Matrix4x4.identity;
					Call (b, "OnGUI");
				}
			GUI.click = null;
			foreach (GameObject o in destroying.ToArray ())
				Remove (o);
			destroying.Clear ();
			if (loading == null)
				return false;
			string name = loading;
			loading = null;
			foreach (GameObject o in objects.ToArray ())
				if (!Root (o).kept)
					Remove (o);
			scene = name;
			output.WriteLine ("scene: " + name);
			Action build;
			if (scenes.TryGetValue (name, out build))
				build ();
			else
				output.WriteLine ("scene " + name + " is not built");
			return true;
		}

		internal static void Resume (Coroutine c)
		{
			if (!c.routine.MoveNext ())
				return;
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.resumeFrame = frame + 1;
			c.resumeTime = wait == null ? 0 : Time.time + wait.seconds;
			coroutines.Add (c);
		}

		static IEnumerable<MonoBehaviour> Live ()
		{
			// A snapshot of the behaviours, each still asked whether its object is active when its turn comes.
			return objects.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToArray ()
				.Where (b => b.gameObject.activeInHierarchy);
		}

		static void Call (MonoBehaviour b, string method)
		{
			MethodInfo m = b.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null)
				return;
			object result = m.Invoke (b, null);
			if (result is IEnumerator)
				b.StartCoroutine ((IEnumerator)result);
		}

		static GameObject Root (GameObject o)
		{
			return o.transform.parent == null ? o : Root (o.transform.parent.gameObject);
		}

		// Destroys the object and its children; OnDestroy runs and their coroutines stop.
		static void Remove (GameObject go)
		{
			foreach (GameObject child in objects.Where (x => x.transform.parent == go.transform).ToArray ())
				Remove (child);
			if (!objects.Remove (go))
				return;
			coroutines.RemoveAll (r => r.owner.gameObject == go);
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour> ())
				if (b.awoken)
					Call (b, "OnDestroy");
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}
