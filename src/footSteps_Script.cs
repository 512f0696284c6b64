/*
 * Plays walking, running and crouching clips on the third AudioSource of this object and can stop
 * them; other scripts call the public methods.
 */
using UnityEngine;

public class footSteps_Script : MonoBehaviour {

public AudioSource audioSource3;
public AudioClip runnigSound;
public AudioClip crouchingSound;
public AudioClip walkingSound;

  
  
  void Start () 
	{

	// This object needs at least three AudioSource components; the third one, at index 2, plays
	// every footstep sound.
	Component[] audios = GetComponents(typeof(AudioSource));
	audioSource3 = (AudioSource)audios[2];
        audioSource3.loop=true;

	}
	
  public void onWalking () 
	{
	Debug.Log("walking --- "+walkingSound);
  audio.loop=true;

    audioSource3.PlayOneShot(walkingSound);
	}

  public void onRnunning () 
	{ 
	Debug.Log("running ----"+runnigSound);
    audioSource3.PlayOneShot(runnigSound);

	}
  public void onCrouching () 
	{
	Debug.Log("crouching ---"+crouchingSound);
    audioSource3.PlayOneShot(crouchingSound);
	
	}

  public void stopFootSteps () 
	{
	Debug.Log("stop----");
    audio.loop=false;
    audioSource3.Stop();
	
	}
}
