// Stand-in for the engine (UnityEngine), which cannot run here: time, screen, input, PlayerPrefs
// (a plain key=value file), scene loading, addresses, the listener's volume and the log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		// Scaled time, as in the engine: timeScale 0 stops both.
		public static float time, deltaTime, timeScale = 1;
	}

	public static class Screen
	{
		public static int width = 1024, height = 768;
	}

	public enum TouchPhase { Began, Moved, Ended }

	public struct Touch
	{
		public TouchPhase phase;
		// Screen pixels from the bottom left, as in the engine.
		public Vector2 position, deltaPosition;
	}

	public static class Input
	{
		// Set by the host for each frame.
		public static Touch[] touches = new Touch[0];
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float> ();
		public static readonly Dictionary<string, bool> buttons = new Dictionary<string, bool> ();

		public static float GetAxis (string axisName)
		{
			float value;
			return axes.TryGetValue (axisName, out value) ? value : 0;
		}

		public static bool GetButton (string buttonName)
		{
			bool value;
			return buttons.TryGetValue (buttonName, out value) && value;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int> ();
		static string file;

		internal static void Open (string path)
		{
			file = path;
			values.Clear ();
			if (File.Exists (path))
				foreach (string line in File.ReadAllLines (path)) {
					int eq = line.IndexOf ('=');
					if (eq > 0)
						values[line.Substring (0, eq)] = int.Parse (line.Substring (eq + 1));
				}
		}

		public static int GetInt (string key)
		{
			int value;
			return values.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			values[key] = value;
			File.WriteAllLines (file, values.Select (p => p.Key + "=" + p.Value));
		}
	}

	public static class Application
	{
		// Takes effect at the end of the frame.
		public static void LoadLevel (string name)
		{
			Engine.loading = name;
		}

		public static void OpenURL (string url)
		{
			Engine.output.WriteLine ("open: " + url);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.Error.WriteLine (message);
		}

		public static void LogError (object message)
		{
			Console.Error.WriteLine ("error: " + message);
		}
	}
}
