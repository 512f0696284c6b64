// Stand-in for the engine (UnityEngine), which cannot run here: sound and animation are not
// rendered; what plays is printed, and the animation playing is recorded.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public bool loop, isPlaying;

		public void PlayOneShot (AudioClip clip)
		{
			isPlaying = true;
			Engine.output.WriteLine ("sound: " + clip + (AudioListener.volume == 0 ? " (volume 0)" : ""));
		}

		public void Stop ()
		{
			isPlaying = false;
			Engine.output.WriteLine ("sound stopped on " + name);
		}
	}

	public class AnimationClip : Object
	{
	}

	public class AnimationState
	{
		public float time;
	}

	public class Animation : Behaviour
	{
		public AnimationClip clip;
		// The name of the animation playing.
		public string playing;
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();

		public AnimationState this[string name] {
			get {
				if (!states.ContainsKey (name))
					states[name] = new AnimationState ();
				return states[name];
			}
		}

		public void CrossFade (string animation)
		{
			playing = animation;
			Engine.output.WriteLine ("animation: " + name + " " + animation);
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
	}
}
