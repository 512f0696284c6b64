/*
 * Fires on taps of the on-screen shoot button, at most once per fireRate seconds, while the static
 * shootbuttonFlag allows it. A qualifying tap swaps the button for its selector graphic and sends
 * instentiateBulletForFire to the shooting_Script on Main Camera.
 */
using UnityEngine;

[System.Serializable]
public class GO_Shooting : MonoBehaviour
{

	public GUITexture shootButton;
	public int fingerCount1;
	public GUITexture shootButtonSelector;
	[System.NonSerialized]
	public static bool shootbuttonFlag;
	public float fireRate = 0.7f;
	private float nextFire = 0.0f;

	
	void Start ()
	{
		fingerCount1=0;
		shootbuttonFlag=false;
	}
	
	
	void Update ()
	{
		if(shootbuttonFlag==true && Input.touches.Length>0)
		{
			fingerCount1 = 0;
			foreach (Touch touch in Input.touches) {
				// The count is 1 when a touch of this frame is a new tap on the button after the
				// cooldown, whatever other touches are held.
				if (touch.phase == TouchPhase.Began && shootButton.HitTest (touch.position) && Time.time>nextFire) {
					nextFire=Time.time + fireRate;
					fingerCount1++;
				}
			}
			if (fingerCount1 == 1) {
				shootButtonSelector.enabled = true;
				shootButton.enabled = false;

				GameObject.Find ("Main Camera").GetComponent ("shooting_Script").SendMessage ("instentiateBulletForFire");
			} else {
				shootButtonSelector.enabled = false;
				shootButton.enabled = true;
				Debug.Log ("shoot button enabled");
			
			}
		}
	}
	
	public void OnGUI()
	{
	}

}
