/*
 * Runs a gun gallery carousel: Next and Back move counter between 0 and 3, and each frame the four
 * gun models slide toward targets offset by counter. Ownership, cash and the chosen gun are kept
 * in PlayerPrefs, so purchases last between sessions. The first gun is always available; each of
 * the others shows a price and a Buy button until it is bought. Buying opens a confirmation
 * window, and Yes deducts the price, marks the gun owned and selects it. Start Hunt stores setGun
 * and loads the Levels scene.
 */
using UnityEngine;

public class gunsMovement : MonoBehaviour {

	 private float originalWidth = 2048.0f;		//cell Level Screen Width
     private float originalHeight = 1536.0f;
     private Vector3 scale;


	/// <summary>
	/// This array must hold at least seven points, because counter can reach 3 and the first gun
	/// moves to target[counter+3].
	/// </summary>
	public Transform[] target;
	public Transform[]  gun;
	public float speed;
	/// <summary>
	/// Index of the gun in front, from 0 for the first gun to 3 for the fourth; it also picks which
	/// price and PlayerPrefs keys apply.
	/// </summary>
	private int counter;
	public GUIStyle nextButton;
	public GUIStyle backButton;
	public GUIStyle backToSceneButton;
	public GUIStyle startHunt;
	public GUIStyle buyGun;
	public GUIStyle yesButton;
	public GUIStyle noButton;
	public Texture confirmationWindow;
	/// <summary>
	/// True while the player is browsing. False while the purchase confirmation window is open,
	/// which hides the gallery buttons.
	/// </summary>
	private bool browsingFlag=true;
	public GUIStyle labelFont;
	/// <summary>
	/// Index 0 is shown for a locked gun and index 1 for an unlocked one.
	/// </summary>
	public GUITexture[]    gunsGalleryBackground;
	private int gun2Price=1500;
	private int gun3Price=2500;
	private int gun4Price=3500;

	// Use this for initialization
	void Start () {
	
	    speed =20;
		counter=0;
	}
	
	// Update is called once per frame
	void Update () {

	    float step = speed*Time.deltaTime;
		// Guns are matched to targets in reverse order, so raising counter moves every gun one
		// target down. With counter at 1, gun[0] heads to target[4] and gun[3] to target[1].
		// MoveTowards never overshoots, so each gun stops exactly on its target.
		gun[0].position = Vector3.MoveTowards(gun[0].position, target[counter+3].position, step);
		gun[1].position = Vector3.MoveTowards(gun[1].position, target[counter+2].position, step);
		gun[2].position = Vector3.MoveTowards(gun[2].position, target[counter+1].position, step);
		gun[3].position = Vector3.MoveTowards(gun[3].position, target[counter].position, step);

		Debug.Log("counting"+counter);
	
	}

	void OnGUI()
	{
	      scale.x = Screen.width/originalWidth;
		  scale.y = Screen.height/originalHeight;
          scale.z = 1;
		Matrix4x4 guiMatrix = GUI.matrix; 
       
        GUI.matrix = Matrix4x4.TRS(Vector3.zero,Quaternion.identity, scale);	 // factors       

		GUI.skin.button.fontSize=30;




		// Reads totalCash every frame; if the key is missing, 0 is shown.
		GUI.Label(new Rect((scale.x)+originalWidth/2-800,scale.y+originalHeight/2-685, 600, 600),PlayerPrefs.GetInt("totalCash").ToString(), labelFont);             // to display cash

	
	
	if(browsingFlag){
		     // Next is drawn only while counter is below 3 and Back only while it is above 0,
		     // which keeps counter between 0 and 3.
		     if(counter<3)
				if(GUI.Button(new Rect((scale.x)+originalWidth/2+780,(scale.y)+originalHeight/2-100,232,298),string.Empty,nextButton))
				counter++;
		
			if(counter>0)
				if(GUI.Button(new Rect((scale.x)+originalWidth/2-1010,(scale.y)+originalHeight/2-100,232,298),string.Empty,backButton))
				counter--;

			if(GUI.Button(new Rect((scale.x)+originalWidth/2-1000,(scale.y)+originalHeight/2+450,350,150),string.Empty,backToSceneButton)){   
			GameObject.Find("otherSounds").SendMessage("buttonHitSound");
			Application.LoadLevel("mainMenuScene");
		}

		// The first gun has no price or status check and can always be started; starting it also
		// sets gun1status to 1.
		if(counter==0){
               	    gunsGalleryBackground[0].enabled=false;
					gunsGalleryBackground[1].enabled=true;
					
					if(GUI.Button(new Rect((scale.x)+originalWidth/2+650,(scale.y)+originalHeight/2+450,350,150),string.Empty,startHunt)){  
                             PlayerPrefs.SetInt("setGun",1);
							 GameObject.Find("otherSounds").SendMessage("buttonHitSound");
		                     PlayerPrefs.SetInt("gun1status",1);
					         Application.LoadLevel("Levels");
		}
      
				}

		if(counter==1){
			// A missing gunNstatus key reads as 0, so every gun except the first starts locked
			// until it is bought.
			if(PlayerPrefs.GetInt("gun2status")==0){
					gunsGalleryBackground[0].enabled=true;
					gunsGalleryBackground[1].enabled=false;
					if(GUI.Button(new Rect((scale.x)+originalWidth/2+650,(scale.y)+originalHeight/2+450,350,150),string.Empty,buyGun)){
				   			// The confirmation window opens only when cash covers the price.
				   			// Counter cannot change while the window is open, so Yes later charges
				   			// for this same gun.
				   			if(PlayerPrefs.GetInt("totalCash")>=gun2Price){
								browsingFlag=false;
								}
								else
									Debug.Log("You have not enough money to buy a gun");
		}
		
		GUI.Label(new Rect((scale.x)+originalWidth/2-150,(scale.y)+originalHeight/2+505, 600, 600),gun2Price.ToString(), labelFont);
 			}
			else{
				       	gunsGalleryBackground[0].enabled=false;
						gunsGalleryBackground[1].enabled=true;
						if(GUI.Button(new Rect((scale.x)+originalWidth/2+650,(scale.y)+originalHeight/2+450,350,150),string.Empty,startHunt)){  
		                    GameObject.Find("otherSounds").SendMessage("buttonHitSound");
                             PlayerPrefs.SetInt("setGun",2);
							 Application.LoadLevel("Levels");
						}
				}
           }

		if(counter==2){
			// The third gun uses the same locked and unlocked branches as the second, with
			// gun3status and gun3Price.
			if(PlayerPrefs.GetInt("gun3status")==0){
														gunsGalleryBackground[0].enabled=true;
														gunsGalleryBackground[1].enabled=false;
														if(GUI.Button(new Rect((scale.x)+originalWidth/2+650,(scale.y)+originalHeight/2+450,350,150),string.Empty,buyGun)){
																									GameObject.Find("otherSounds").SendMessage("buttonHitSound");
				   														if(PlayerPrefs.GetInt("totalCash")>=gun3Price){
																												browsingFlag=false;
																												}
																												else
																													Debug.Log("You have not enough money to buy a gun");
																						}
		
						GUI.Label(new Rect((scale.x)+originalWidth/2-150,(scale.y)+originalHeight/2+505, 600, 600),gun3Price.ToString(), labelFont);
 													}
			else{
				       	gunsGalleryBackground[0].enabled=false;
						gunsGalleryBackground[1].enabled=true;
						if(GUI.Button(new Rect((scale.x)+originalWidth/2+650,(scale.y)+originalHeight/2+450,350,150),string.Empty,startHunt)){  
								GameObject.Find("otherSounds").SendMessage("buttonHitSound");
                             PlayerPrefs.SetInt("setGun",3);
							 Application.LoadLevel("Levels");
						}
				}
           }

		if(counter==3){
			if(PlayerPrefs.GetInt("gun4status")==0){
													gunsGalleryBackground[0].enabled=true;
													gunsGalleryBackground[1].enabled=false;
													if(GUI.Button(new Rect((scale.x)+originalWidth/2+650,(scale.y)+originalHeight/2+450,350,150),string.Empty,buyGun)){
																								GameObject.Find("otherSounds").SendMessage("buttonHitSound");
				   														if(PlayerPrefs.GetInt("totalCash")>=gun4Price){
																												browsingFlag=false;
																												}
																												else
																													Debug.Log("You have not enough money to buy a gun");
																	}
		
					GUI.Label(new Rect((scale.x)+originalWidth/2-150,(scale.y)+originalHeight/2+505, 600, 600),gun4Price.ToString(), labelFont);
 								}
			else{
				       	gunsGalleryBackground[0].enabled=false;
						gunsGalleryBackground[1].enabled=true;
						if(GUI.Button(new Rect((scale.x)+originalWidth/2+650,(scale.y)+originalHeight/2+450,350,150),string.Empty,startHunt)){  
								GameObject.Find("otherSounds").SendMessage("buttonHitSound");
                             PlayerPrefs.SetInt("setGun",4);
							 Application.LoadLevel("Levels");
						}
				}
           }
		}
		
		else{
			// In confirmation mode only the window, Yes and No are drawn.
			GUI.DrawTexture(new Rect(scale.x+originalWidth/2-650,scale.y+originalHeight/2-500,1330,930),confirmationWindow);
					if(GUI.Button(new Rect((scale.x)+originalWidth/2-300,(scale.y)+originalHeight/2-100,582,172),string.Empty,yesButton)){
						GameObject.Find("otherSounds").SendMessage("buttonHitSound");
					if(counter==1){
						// Deducts the price from the saved cash, marks the gun owned and selects
						// it. For example, with 2000 saved, buying the second gun leaves 500.
						PlayerPrefs.SetInt("totalCash",PlayerPrefs.GetInt("totalCash")-gun2Price);
						PlayerPrefs.SetInt("gun2status",1);
                        PlayerPrefs.SetInt("setGun",2);
                        
					}
					else if(counter==2){
						PlayerPrefs.SetInt("totalCash",PlayerPrefs.GetInt("totalCash")-gun3Price);
                        PlayerPrefs.SetInt("gun3status",1);
                        PlayerPrefs.SetInt("setGun",3);
					}
					else if(counter==3){
						PlayerPrefs.SetInt("totalCash",PlayerPrefs.GetInt("totalCash")-gun4Price);
                        PlayerPrefs.SetInt("gun4status",1);
                        PlayerPrefs.SetInt("setGun",4);
				    	}

						// Going back to browse mode redraws the gallery, where the newly unlocked
						// gun shows Start Hunt instead of Buy.
						browsingFlag=true;
		}
		
				// No closes the window without changing cash or ownership.
				if(GUI.Button(new Rect((scale.x)+originalWidth/2-300,(scale.y)+originalHeight/2+100,582,172),string.Empty,noButton)){
				GameObject.Find("otherSounds").SendMessage("buttonHitSound");
		browsingFlag=true;
		}
		}
	}
}
