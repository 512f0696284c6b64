/*
 * Shows the panel reached from level select when the chosen level needs a different gun, using the
 * same 2048x1536 scaled layout as the level screen. The stored suggestion flag decides which panel
 * and buttons appear, and the flag is cleared when this object is destroyed.
 */
using UnityEngine;

[System.Serializable]
public class notificationScript : MonoBehaviour {

	private float originalWidth= 2048.0f;
	private float originalHeight= 1536.0f;
	private Vector3 scale;
	
	public GUISkin skin;
	
	public GameObject notification;
	
	public GUIStyle buyGun;
	public GUIStyle selectLevel;
	public GUIStyle changeGun;
	
	public GameObject sugestion;
	
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	public virtual void OnGUI () {
		scale.x = Screen.width/originalWidth;
		scale.y = Screen.height/originalHeight;
		scale.z = 1;
		Matrix4x4 tmp = GUI.matrix;
		GUI.skin = skin;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		
		
		// A value of 0, which is also the default for a missing key, offers buying a gun or going
		// back to level select; any other value shows only the change-gun button.
		if (PlayerPrefs.GetInt("suggestion")==0)
		{
			notification.SetActive(true);
			
			if(GUI.Button(new Rect (scale.x+(originalWidth/2)-400, scale.y+(originalHeight/2)+50, 776, 172),"", buyGun))
				{
					// Find looks up the object by name on every click; if no object named
					// otherSounds exists, the SendMessage call throws.
					GameObject.Find("otherSounds").SendMessage("buttonHitSound");
					Application.LoadLevel ("gunsInventoryScene");
				}
		
			if(GUI.Button(new Rect (scale.x+(originalWidth/2)-400, scale.y+(originalHeight/2)+220, 776, 172),"",selectLevel))
				{
					GameObject.Find("otherSounds").SendMessage("buttonHitSound");
					Application.LoadLevel ("Levels");
				}
		}else
		{
			sugestion.SetActive(true);
			
			if(GUI.Button(new Rect (scale.x+(originalWidth/2)-450, scale.y+(originalHeight/2)+100, 776, 200),"",changeGun))
			{
				GameObject.Find("otherSounds").SendMessage("buttonHitSound");
				Application.LoadLevel ("gunsInventoryScene");
			}
			
		}
	}
	
	public virtual void OnDestroy () {
		// Clearing the flag makes a later visit show the default panel unless level select sets it
		// again.
		PlayerPrefs.SetInt("suggestion",0);
	}
}
