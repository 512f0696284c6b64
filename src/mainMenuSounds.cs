using UnityEngine;

[System.Serializable]
public class mainMenuSounds : MonoBehaviour {

	public AudioSource audiosource;
	public AudioClip buttonSound;
	public int count;
	// Use this for initialization
	public virtual void Awake () 
	{
		DontDestroyOnLoad( transform.gameObject ); // do not destroy on loading level
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	public virtual void buttonHitSound()
	{
		audiosource.PlayOneShot(buttonSound);
		count = count+ 1;
	}
}
