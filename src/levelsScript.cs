/*
 * Draws the level-select screen in a fixed 2048x1536 design space that is scaled to the real
 * screen, with a grid of ten level buttons and a back button. Level 1 is always open. Each later
 * level is open only when its stored PlayerPrefs flag equals 1; otherwise it is drawn in the
 * locked style and does nothing. Clicking an open level checks the stored gun choice and
 * ownership. It then either records the level number and loads the loading scene, or routes to the
 * notification scene, sometimes after setting a suggestion flag that notificationScript reads.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class levelsScript : MonoBehaviour {

	/// <summary>
	/// Design resolution that every button rectangle is laid out in; OnGUI divides the real screen
	/// size by these values to get the GUI scale.
	/// </summary>
	private float originalWidth= 2048.0f;
	private float originalHeight= 1536.0f;
	private Vector3 scale;

	public GUISkin skin;

	public GUIStyle customStyleforUnlocked;
	public GUIStyle customeStyleForlocked;
	public GUIStyle customeStyleFornext;
	public GUIStyle customeStyleForprevious;
	public GUIStyle customeStyleForextback;
	
	
	public Texture levelBackground;
	public bool flag;
	public AudioSource asource;
	public AudioClip clip;
	
	/// <summary>
	/// Time of the last level 1 click; together with waitTime it forms the cooldown that Update
	/// uses to set canAttack back to true.
	/// </summary>
	public float attackTime;
	public float waitTime = 1.0f;
	public bool canAttack = true;
	
	public GUIStyle labelFont;
		
	// Use this for initialization
	public virtual void Start () {
		// The styles are looked up by name in the assigned skin, so skin must be set before Start
		// runs or this line throws.
		customStyleforUnlocked = skin.GetStyle("levelUnlocked");
		customeStyleForlocked = skin.GetStyle("levellocked");
		customeStyleFornext = skin.GetStyle("next");
		customeStyleForprevious = skin.GetStyle("previous");
		customeStyleForextback = skin.GetStyle("back");
	
		// Forces the cooldown to one second, whatever value was set in the inspector.
		waitTime = 1.0f;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		// After a level 1 click clears canAttack, it turns true again once more than waitTime
		// seconds have passed: a click at 10.0 with waitTime 1.0 reopens the button after 11.0.
		if (canAttack==false)
		{
			if(Time.time > (attackTime + waitTime))
			{
				canAttack = true;
			}
		}
	}
	
	public virtual void OnGUI () {
		GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height),levelBackground);
		// Example: a 1024x768 screen gives a scale of 0.5 on both axes, so a 304-unit button
		// appears 152 pixels wide.
		scale.x = Screen.width/originalWidth;
		scale.y = Screen.height/originalHeight;
		scale.z = 1;
		// The previous matrix is kept so it can be put back at the end of OnGUI, which stops the
		// scaling from affecting other GUI code that draws later.
		Matrix4x4 tmp = GUI.matrix;
		GUI.skin = skin;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);	
		
		
		// The centre of the design space is (1024,768). Column offsets of -850, -500, -150, +200
		// and +550 place the 304-wide buttons at x 174, 524, 874, 1224 and 1574, leaving 46-unit
		// gaps. The top row sits at y 518 and the bottom row, offset +100, at y 868, each plus the
		// small scale term.
		if (GUI.Button (new Rect (scale.x+(originalWidth/2)-850, scale.y+(originalHeight/2)-250, 304, 304), "1", customStyleforUnlocked))
  		
		{
			asource.PlayOneShot(clip);
  			PlayerPrefs.SetInt ("levelNo", 1);
			// attackTime is stamped on every click, including clicks ignored during the cooldown,
			// so repeated clicks keep pushing the reopen time forward.
			attackTime = Time.time;
			// Only a click made while canAttack is true loads the scene; the sound and levelNo
			// write still happen on every click.
			if (canAttack==true)
			 {
            	canAttack = false;
        		Application.LoadLevel ("LoadingScene");
			 }
			 
		}
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so level 2 stays locked until this flag
		// has been stored as 1.
		if(PlayerPrefs.GetInt("flagForlevelNo2")==1){
  		   if (GUI.Button (new Rect (scale.x+(originalWidth/2)-500, scale.y+(originalHeight/2)-250, 304, 304), "2", customStyleforUnlocked))
  			{
				asource.PlayOneShot(clip);
  				PlayerPrefs.SetInt ("levelNo", 2);
        		Application.LoadLevel ("LoadingScene");
  			}}
		
		else{
			// Locked buttons are still drawn and still register clicks, but their empty body means
			// a click has no effect.
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)-500, scale.y+(originalHeight/2)-250, 304, 304), "2", customeStyleForlocked))
  			{
  			}}
		
		if(PlayerPrefs.GetInt("flagForlevelNo3")==1){
			if (GUI.Button (new Rect (scale.x+(originalWidth/2)-150, scale.y+(originalHeight/2)-250, 304, 304), "3", customStyleforUnlocked))
  			{
				asource.PlayOneShot(clip);
				PlayerPrefs.SetInt ("levelNo", 3);
        		Application.LoadLevel ("LoadingScene");
  			}}
		else{
			if (GUI.Button (new Rect (scale.x+(originalWidth/2)-150, scale.y+(originalHeight/2)-250, 304, 304), "3", customeStyleForlocked))
  			{
  			}}
		
		if(PlayerPrefs.GetInt("flagForlevelNo4")==1){
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)+200, scale.y+(originalHeight/2)-250, 304, 304), "4", customStyleforUnlocked))
  			{
				asource.PlayOneShot(clip);
				// Launching needs the selected gun (setGun) to be 2, 3 or 4 and that gun's status
				// flag to be 1; gun 1 alone never opens levels 4 and 5.
				if(((PlayerPrefs.GetInt("gun2status")==1)&&(PlayerPrefs.GetInt("setGun")==2))||((PlayerPrefs.GetInt("gun3status")==1)&&(PlayerPrefs.GetInt("setGun")==3))||((PlayerPrefs.GetInt("gun4status")==1)&&(PlayerPrefs.GetInt("setGun")==4)))
				{
  				PlayerPrefs.SetInt ("levelNo", 4);
        		Application.LoadLevel ("LoadingScene");
				}else if((PlayerPrefs.GetInt("setGun")==1)&&(PlayerPrefs.GetInt("gun2status")==1))
				{
					// Gun 1 is selected but gun 2 is owned, so suggestion=1 makes the notification
					// scene show the change-gun prompt.
					PlayerPrefs.SetInt ("suggestion", 1);
					Application.LoadLevel ("NotificationScene");
				}
				else{
					// Any other case reaches the notification scene without setting suggestion,
					// which shows the buy-gun and select-level panel when the flag is 0.
					Application.LoadLevel ("NotificationScene");
				}
				
  			}}
		else{
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)+200, scale.y+(originalHeight/2)-250, 304, 304), "4", customeStyleForlocked))
  			{
  			}
		}
		
		if(PlayerPrefs.GetInt("flagForlevelNo5")==1){
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)+550, scale.y+(originalHeight/2)-250, 304, 304), "5", customStyleforUnlocked))
  			{
				asource.PlayOneShot(clip);
				// Same gun rule as level 4.
				if(((PlayerPrefs.GetInt("gun2status")==1)&&(PlayerPrefs.GetInt("setGun")==2))||((PlayerPrefs.GetInt("gun3status")==1)&&(PlayerPrefs.GetInt("setGun")==3))||((PlayerPrefs.GetInt("gun4status")==1)&&(PlayerPrefs.GetInt("setGun")==4)))
				{
  				PlayerPrefs.SetInt ("levelNo", 5);
        		Application.LoadLevel ("LoadingScene");
				}else if((PlayerPrefs.GetInt("setGun")==1)&&(PlayerPrefs.GetInt("gun2status")==1))
				{
					PlayerPrefs.SetInt ("suggestion", 1);
					Application.LoadLevel ("NotificationScene");
				}
				else{
					Application.LoadLevel ("NotificationScene");
				}
  			}
		}  
		else{
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)+550, scale.y+(originalHeight/2)-250, 304, 304), "5", customeStyleForlocked))
  			{
  			}
		}
		
		
		
		if(PlayerPrefs.GetInt("flagForlevelNo6")==1){
			if(GUI.Button (new Rect (scale.x+(originalWidth/2)-850, scale.y+(originalHeight/2)+100, 304, 304), "6", customStyleforUnlocked))
  			{
				asource.PlayOneShot(clip);
				// Levels 6 and 7 need gun 3 or gun 4 both selected and owned; gun 2 no longer
				// qualifies.
				if(((PlayerPrefs.GetInt("gun3status")==1)&&(PlayerPrefs.GetInt("setGun")==3))||((PlayerPrefs.GetInt("gun4status")==1)&&(PlayerPrefs.GetInt("setGun")==4)) )
				{
  				PlayerPrefs.SetInt ("levelNo", 6);
        		Application.LoadLevel ("LoadingScene");
				}else if((PlayerPrefs.GetInt("setGun")==1)||PlayerPrefs.GetInt("setGun")==2)
				{
					// With gun 1 or 2 selected, the change-gun suggestion appears only if gun 3 is
					// owned; owning only gun 4 leads to the plain notification.
					if(PlayerPrefs.GetInt("gun3status")==1)
					{
						PlayerPrefs.SetInt ("suggestion", 1);
						Application.LoadLevel ("NotificationScene");
					}
					else{
						Application.LoadLevel ("NotificationScene");
					}
				}else{
					// Reached when setGun is 3 or 4 but that gun is not owned, or when setGun
					// holds any other value, such as the 0 returned for a missing key.
					Application.LoadLevel ("NotificationScene");	
				}
			}
		}
		else{
			if(GUI.Button (new Rect (scale.x+(originalWidth/2)-850, scale.y+(originalHeight/2)+100, 304, 304), "6", customeStyleForlocked))
  			{
  			}
		}
		
		
		if(PlayerPrefs.GetInt("flagForlevelNo7")==1){
  		if(GUI.Button (new Rect (scale.x+(originalWidth/2)-500, scale.y+(originalHeight/2)+100, 304, 304), "7", customStyleforUnlocked))
  			{
				asource.PlayOneShot(clip);
				if(((PlayerPrefs.GetInt("gun3status")==1)&&(PlayerPrefs.GetInt("setGun")==3))||((PlayerPrefs.GetInt("gun4status")==1)&&(PlayerPrefs.GetInt("setGun")==4)) )
				{
  				PlayerPrefs.SetInt ("levelNo", 7);
        		Application.LoadLevel ("LoadingScene");
				}else if((PlayerPrefs.GetInt("setGun")==1)||PlayerPrefs.GetInt("setGun")==2)
				{
					if(PlayerPrefs.GetInt("gun3status")==1)
					{
						PlayerPrefs.SetInt ("suggestion", 1);
						Application.LoadLevel ("NotificationScene");
					}
					else{
						Application.LoadLevel ("NotificationScene");
					}
				}else{
					Application.LoadLevel ("NotificationScene");	
				}
			}
		}  
		else{
			if(GUI.Button (new Rect (scale.x+(originalWidth/2)-500, scale.y+(originalHeight/2)+100, 304, 304), "7", customeStyleForlocked))
  			{
  			}
		}
		
		
		if(PlayerPrefs.GetInt("flagForlevelNo8")==1){
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)-150, scale.y+(originalHeight/2)+100, 304, 304), "8", customStyleforUnlocked))
  			{
				asource.PlayOneShot(clip);
				// Levels 8 to 10 accept only gun 4, selected and owned.
				if((PlayerPrefs.GetInt("gun4status")==1)&&(PlayerPrefs.GetInt("setGun")==4))
				{
  				PlayerPrefs.SetInt ("levelNo", 8);
        		Application.LoadLevel ("LoadingScene");
				}else if((PlayerPrefs.GetInt("setGun")==1)|| (PlayerPrefs.GetInt("setGun")==2) ||(PlayerPrefs.GetInt("setGun")==3))
				{
					// The suggestion is set only when gun 4 is owned but gun 1, 2 or 3 is
					// selected.
					if( PlayerPrefs.GetInt("gun4status")==1)
					{
						PlayerPrefs.SetInt ("suggestion", 1);
						Application.LoadLevel ("NotificationScene");
					}else{
						Application.LoadLevel ("NotificationScene");
					}
				}else{
					Application.LoadLevel ("NotificationScene");	
				}
			}
		}
		else{
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)-150, scale.y+(originalHeight/2)+100, 304, 304), "8", customeStyleForlocked))
  			{
  			}
		}
		
		
		if(PlayerPrefs.GetInt("flagForlevelNo9")==1){
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)+200, scale.y+(originalHeight/2)+100, 304, 304), "9", customStyleforUnlocked))
  			{
				asource.PlayOneShot(clip);
				if((PlayerPrefs.GetInt("gun4status")==1)&&(PlayerPrefs.GetInt("setGun")==4))
				{
  				PlayerPrefs.SetInt ("levelNo", 9);
        		Application.LoadLevel ("LoadingScene");
				}else if((PlayerPrefs.GetInt("setGun")==1)|| (PlayerPrefs.GetInt("setGun")==2) ||(PlayerPrefs.GetInt("setGun")==3))
				{
					if( PlayerPrefs.GetInt("gun4status")==1)
					{
						PlayerPrefs.SetInt ("suggestion", 1);
						Application.LoadLevel ("NotificationScene");
					}else{
						Application.LoadLevel ("NotificationScene");
					}
				}else{
					Application.LoadLevel ("NotificationScene");	
				}
			}
		}
		else{
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)+200, scale.y+(originalHeight/2)+100, 304, 304), "9", customeStyleForlocked))
  			{
  			}
		}
		
		
		if(PlayerPrefs.GetInt("flagForlevelNo10")==1){
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)+550, scale.y+(originalHeight/2)+100, 304, 304), "10", customStyleforUnlocked))
  			{
				asource.PlayOneShot(clip);
				if((PlayerPrefs.GetInt("gun4status")==1)&&(PlayerPrefs.GetInt("setGun")==4))
				{
  				PlayerPrefs.SetInt ("levelNo", 10);
        		Application.LoadLevel ("LoadingScene");
				}else if((PlayerPrefs.GetInt("setGun")==1)|| (PlayerPrefs.GetInt("setGun")==2) ||(PlayerPrefs.GetInt("setGun")==3))
				{
					if( PlayerPrefs.GetInt("gun4status")==1)
					{
						PlayerPrefs.SetInt ("suggestion", 1);
						Application.LoadLevel ("NotificationScene");
					}else{
						Application.LoadLevel ("NotificationScene");
					}
				}else{
					Application.LoadLevel ("NotificationScene");	
				}
			}
		}
		else{
			if( GUI.Button (new Rect (scale.x+(originalWidth/2)+550, scale.y+(originalHeight/2)+100, 304, 304), "10", customeStyleForlocked))
  			{
  			}
		}
		
		// The back button sits at design position (24,1248) with size 350x150 in the bottom-left
		// corner and returns to the main menu without playing a sound.
		if (GUI.Button (new Rect (scale.x+(originalWidth/2)-1000, scale.y+(originalHeight/2)+480, 350, 150), "", customeStyleForextback))
  		{
      		Application.LoadLevel ("mainMenuScene");
  		}
		
		
		 GUI.matrix = tmp;
	}
	
	public virtual IEnumerator startRoutine () {
		yield return new WaitForSeconds(0.5f);
	}
}
