/*
 * Each frame, a touch that begins on the fire button sends instentiateBulletForFire to
 * shooting_Script on the Main Camera, once per touch and not while the finger is held.
 */
using UnityEngine;

public class firebutton : MonoBehaviour {

  private float nextFire;
  public GUITexture fireButton;

  void Start () 
	{
	}

  void Update () 
	{
	foreach (Touch touch in Input.touches)
		{
		bool buttonHit = fireButton.HitTest(touch.position);
		if (touch.phase == TouchPhase.Began)
			{
			if (buttonHit && Time.time > nextFire)
				{
				GameObject.Find("Main Camera").GetComponent("shooting_Script").SendMessage("instentiateBulletForFire");
				Debug.Log("ButtonGUI Clicked");
				}
			}
		}
	}
}
