/*
 * Shows a pause button during play; pressing it freezes the gameplay scripts and objects. While
 * paused, the GUI pass holds Time.timeScale at 0 and offers resume, replay and main menu. Those
 * button handlers only set the resumed, restarted and called_mainMenu flags, and checks later in
 * the same pass act on them. The layout uses a 2048×1536 design space scaled by the GUI matrix.
 */
using UnityEngine;

[System.Serializable]
public class PauseController_Script : MonoBehaviour
{
	private float originalWidth = 2048;  // define here the original resolution
	private float originalHeight = 1536; // you used to create the GUI contents 
	private Vector3 scale;
	public GUISkin skin;
	public GUIStyle customeStyle;
	/// <summary>
	/// Chooses which branch OnGUI draws: the pause menu when true, the lone pause button when
	/// false.
	/// </summary>
	public bool paused;
	public bool resumed;
	public bool restarted;
	public bool called_mainMenu;
	public GameObject objectWithShootingScript;
	public GameObject objectWithZoomingScript;
	public GameObject joystickObject;
	public GameObject gamePlayBackground;
	public GameObject shootButon;
	public GameObject bgSound;
	public Texture pauseMenu;
	public GUISkin pauseButtonSkin;
	
	void Start ()
	{
		paused = false;
	}
	
	
	void Update ()
	{
		

	}

	
	public void OnGUI()
	{
			scale.x = Screen.width / originalWidth;// calculate hor scale
			scale.y = Screen.height / originalHeight;// calculate vert scale
			scale.z = 1;
			var svMat = GUI.matrix;// save current matrix
		
			// substitute matrix - only scale is altered from standard
			GUI.skin = skin;
			GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
			GUI.skin.button.fontSize = 30;
		if (paused == true) {
			// This is set on every pass while paused, so time stays frozen until a handler below
			// sets it back to 1.
			Time.timeScale=0;

						GUI.DrawTexture (new Rect (scale.x + originalWidth / 4 - 50,scale.y+ originalHeight / 4 - 100, 1100, 930), pauseMenu);
					if (GUI.Button (new Rect (scale.x + originalWidth / 2 - 270,scale.y+ originalHeight / 2 - 200, 500, 180),"",pauseButtonSkin.GetStyle("resume"))) {
				GameObject.Find("otherSounds").SendMessage("buttonHitSound");
							resumed = true;
							((shooting_Script)objectWithShootingScript.GetComponent (typeof(shooting_Script))).enabled = true;
							shootButon.SetActive(true);
							((CameraZooming_Script)objectWithZoomingScript.GetComponent (typeof(CameraZooming_Script))).enabled = true;
							((timer_Script)objectWithZoomingScript.GetComponent (typeof(timer_Script))).enabled = true;
							joystickObject.SetActive (true);
							gamePlayBackground.SetActive (true);
							GO_Shooting.shootbuttonFlag = true;
							bgSound.SetActive(true);
						}
			if (GUI.Button (new Rect (scale.x + originalWidth / 2 - 270,scale.y+ originalHeight / 2 , 500, 180),"",pauseButtonSkin.GetStyle("replay"))) {
							GameObject.Find("otherSounds").SendMessage("buttonHitSound");
							restarted = true;
				GO_Shooting.shootbuttonFlag = true;
						}

			if (GUI.Button (new Rect (scale.x + originalWidth / 2 - 270, scale.y+originalHeight / 2 +190, 500, 180),"",pauseButtonSkin.GetStyle("menu"))) {
				GameObject.Find("otherSounds").SendMessage("buttonHitSound");
				called_mainMenu = true;
				GO_Shooting.shootbuttonFlag = true;}




			// This is handled in the same pass in which the flag is set. Clearing paused returns
			// the next pass to the pause-button branch.
			if (resumed == true) {
				Time.timeScale=1;
				resumed = false;
				paused = false;	
				GameObject.Find ("AdmobMIRETRAInterstitialObject").SendMessage ("initializeInterstitial");
			}


			// timeScale is set back to 1 first because it is global and would otherwise carry into
			// the loaded scene.
			if (restarted == true) {
				Debug.Log ("restarted");
				Time.timeScale=1;
				Application.LoadLevel ("LoadingScene");
					}

			if (called_mainMenu == true) {
				Time.timeScale=1;
				Application.LoadLevel ("mainMenuScene");}
				}
		
		else {
			// originalWidth - 210 puts the 200-wide button 10 design units from the right edge,
			// spanning x 1838 to 2038 of 2048.
			if (GUI.Button (new Rect (scale.x+originalWidth  -210, scale.y+130, 200, 250),"",pauseButtonSkin.GetStyle("pause"))) {
				
				paused = true;

				((shooting_Script)objectWithShootingScript.GetComponent (typeof(shooting_Script))).enabled = false;
				shootButon.SetActive(false);
				((CameraZooming_Script)objectWithZoomingScript.GetComponent (typeof(CameraZooming_Script))).enabled = false;
				((timer_Script)objectWithZoomingScript.GetComponent (typeof(timer_Script))).enabled = false;
				joystickObject.SetActive (false);
				gamePlayBackground.SetActive (false);
				GO_Shooting.shootbuttonFlag = false;

				bgSound.SetActive(false);
				GameObject.Find ("AdmobMIRETRAInterstitialObject").SendMessage ("initializeInterstitial");
			}
		}
			
			
			// restore matrix before returning
			GUI.matrix = svMat; // restore matrix
			
		}

	/// <summary>
	/// This only takes effect the next time OnGUI runs in the paused branch, where the restarted
	/// check lives.
	/// </summary>
	public void changeRestartValue()
	{
		restarted = true;
		}
				
	}
