using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// A fresh world through the example host, with its own PlayerPrefs file.
public class Play
{
	public readonly StringWriter output = new StringWriter ();
	readonly string prefs = Path.GetTempFileName ();
	readonly Game game;

	public Play (params string[] savedPrefs)
	{
		File.WriteAllLines (prefs, savedPrefs);
		game = new Game (prefs, output);
	}

	// The next run, with what this one saved.
	public Play Again ()
	{
		return new Play (File.ReadAllLines (prefs));
	}

	public static Play Hunt (int level, params string[] savedPrefs)
	{
		Play play = new Play (savedPrefs.Append ("levelNo=" + level).ToArray ());
		play.Do ("load LoadingScene");
		return play;
	}

	public void Do (params string[] commands)
	{
		foreach (string command in commands)
			game.Do (command);
	}

	// Clicks the middle of the button that the last pass drew with this text or style.
	public void Click (string button)
	{
		Rect r = GUI.drawn.First (d => d.kind == "button" && (d.text == button || d.style == button)).rect;
		Do (FormattableString.Invariant ($"click {r.x + r.width / 2} {r.y + r.height / 2}"));
	}

	public bool Drawn (string textOrStyle)
	{
		return GUI.drawn.Any (d => d.text == textOrStyle || d.style == textOrStyle);
	}

	public void Shoot (string part)
	{
		Do ("aim " + part, "tap 924 658");
	}

	public static int Pref (string key)
	{
		return PlayerPrefs.GetInt (key);
	}

	public static GameObject Find (string name)
	{
		return Engine.objects.First (o => o.path == name || o.path.EndsWith ("/" + name));
	}

	public static T Script<T> (string name) where T : Component
	{
		return (T)Find (name).GetComponent (typeof(T));
	}
}
