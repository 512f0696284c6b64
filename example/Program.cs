// The example host: it does the engine's part for the game's scripts. It builds each scene by name
// (Scenes), runs the frames through the engine's stand-in and passes on the commands typed on its
// input: show, click X Y, tap X Y, drag X Y DX DY, aim NAME, axis NAME VALUE, button NAME 0|1,
// send OBJECT METHOD, wait SECONDS, load SCENE, quit. Screen pixels are counted from the top left.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public class Game
{
	public const float FrameSeconds = 0.02f;
	readonly TextWriter output;
	// Touches that end on the next frame.
	readonly List<Touch> ending = new List<Touch> ();

	public Game (string prefsFile, TextWriter output)
	{
		this.output = output;
		Engine.Reset (prefsFile, output);
		Scenes.Register ();
		GameObject ad = new GameObject ("AdmobMIRETRAInterstitialObject");
		ad.AddComponent (typeof(AdInterstitial));
		UnityEngine.Object.DontDestroyOnLoad (ad);
		Do ("load mainMenuScene");
	}

	// Runs one command; false on quit.
	public bool Do (string line)
	{
		string[] w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return true;
		string rest = line.Trim ().Substring (w[0].Length).Trim ();
		switch (w[0]) {
		case "show":
			Show ();
			break;
		case "click":
			GUI.click = new Vector2 (F (w[1]), F (w[2]));
			// One frame more, so that `show` tells what the click brought about.
			Step (2);
			break;
		case "tap":
			Step (1, Touch (TouchPhase.Began, F (w[1]), F (w[2]), 0, 0));
			break;
		case "drag":
			Step (1, Touch (TouchPhase.Began, F (w[1]), F (w[2]), 0, 0));
			Step (1, Touch (TouchPhase.Moved, F (w[1]) + F (w[3]), F (w[2]) + F (w[4]), F (w[3]), F (w[4])));
			break;
		case "aim":
			GameObject.Find ("Main Camera").transform.LookAt (Find (rest).transform);
			break;
		case "axis":
			Input.axes[w[1]] = F (w[2]);
			break;
		case "button":
			Input.buttons[w[1]] = w[2] == "1";
			break;
		case "send":
			Find (rest.Substring (0, rest.Length - w.Last ().Length).Trim ()).SendMessage (w.Last ());
			break;
		case "wait":
			Step ((int)Math.Round (F (w[1]) / FrameSeconds));
			break;
		case "load":
			Application.LoadLevel (rest);
			Step (1);
			break;
		case "quit":
			return false;
		default:
			output.WriteLine ("unknown command: " + w[0]);
			break;
		}
		return true;
	}

	static float F (string number)
	{
		return float.Parse (number, CultureInfo.InvariantCulture);
	}

	static GameObject Find (string name)
	{
		GameObject found = GameObject.Find (name);
		if (found == null)
			throw new ArgumentException ("no object " + name);
		return found;
	}

	// A touch at x, y from the top left, moved by dx, dy, as the engine sees it (from the bottom left).
	static Touch Touch (TouchPhase phase, float x, float y, float dx, float dy)
	{
		return new Touch { phase = phase, position = new Vector2 (x, Screen.height - y), deltaPosition = new Vector2 (dx, -dy) };
	}

	// Runs frames; a frame that loads a scene is followed by one more, so that the new scene draws.
	void Step (int frames, params Touch[] touches)
	{
		for (int i = 0; i < frames; i++) {
			Input.touches = ending.Concat (touches).ToArray ();
			ending.Clear ();
			foreach (Touch t in touches)
				ending.Add (new Touch { phase = TouchPhase.Ended, position = t.position });
			touches = new Touch[0];
			if (Engine.Frame (FrameSeconds))
				frames++;
		}
		Input.touches = new Touch[0];
	}

	void Show ()
	{
		output.WriteLine ("scene " + Engine.scene + ", time scale " + Time.timeScale);
		foreach (GUI.Drawn d in GUI.drawn)
			output.WriteLine (d.kind + " \"" + d.text + "\"" + (d.style == null ? "" : " " + d.style) + " at " + d.rect);
		foreach (GameObject o in Engine.objects.Where (o => o.activeInHierarchy))
			foreach (GUITexture t in o.GetComponents (typeof(GUITexture)).Cast<GUITexture> ().Where (t => t.enabled)) {
				Rect r = t.pixelInset;
				output.WriteLine ("guitexture " + o.name + " at " + new Rect (r.x, Screen.height - r.y - r.height, r.width, r.height));
			}
		foreach (GameObject o in Scenes.shown.Where (Engine.objects.Contains)) {
			Animation a = o.animation;
			output.WriteLine (o.name + " at " + o.transform.position + (a == null ? "" : " " + a.playing) + (o.activeInHierarchy ? "" : " (gone)"));
		}
		GameObject camera = GameObject.Find ("Main Camera");
		if (camera == null)
			return;
		Camera lens = (Camera)camera.GetComponent (typeof(Camera));
		output.WriteLine ("Main Camera at " + camera.transform.position + " angles " + camera.transform.localEulerAngles + " field of view " + lens.fieldOfView);
		Collider on = hitPoint_Script.hit.collider;
		output.WriteLine ("crosshair on " + (on == null ? "nothing" : on.gameObject.path + " at " + hitPoint_Script.hit.point));
	}

	static void Main (string[] args)
	{
		string prefs = Environment.GetEnvironmentVariable ("DEERHUNT_PREFS")
			?? Path.Combine (Path.GetDirectoryName (Path.GetFullPath (".")), "deerhunt-prefs.txt");
		Game game = new Game (prefs, Console.Out);
		if (args.Length > 0)
			game.Do ("load " + args[0]);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			try {
				if (!game.Do (line))
					break;
			} catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException) {
				Console.WriteLine (e.Message);
			}
		}
	}
}
