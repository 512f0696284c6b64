/*
 * Runs the main menu. On load it keeps only one of the objects tagged "soundobj". Each GUI pass
 * draws either the credits view or the menu with the saved cash total and the play, more-games,
 * change-gun and sound toggle buttons. The layout is authored for 2048×1536 and scaled by the GUI
 * matrix.
 */
using UnityEngine;

[System.Serializable]
public class mainMenu_Script : MonoBehaviour
{
	private float originalWidth = 2048;  // define here the original resolution
	private float originalHeight = 1536; // you used to create the GUI contents 
	private Vector3 scale;
	public GUISkin playGameSkin;
	public GUISkin moreGameSkin;
	public GUISkin creditsSkin;
	public GUISkin soundEnableSkin;
	public Texture background;
	public Texture credittexture;
	/// <summary>
	/// When true, OnGUI shows the credits texture and its back button instead of the menu.
	/// </summary>
	private bool showCredits=false;
	public GUIStyle labelFont;
	public GUIStyle muteSound;
	public GUIStyle changeGunButton;

	/// <summary>
	/// Holds how many tagged sound objects Awake found; Update counts it down as it destroys them.
	/// </summary>
	private int gameObjectCounter=0;
	public GameObject[] soundObj;
	
	void Awake ()
	{
		soundObj = GameObject.FindGameObjectsWithTag ("soundobj");
		foreach (GameObject s in soundObj) {
			gameObjectCounter++;
				}
				Debug.Log (gameObjectCounter);
	}
	
	void Update ()
	{
			// Destroys array entries from the end down to index 1 and stops there, so only
			// soundObj[0] survives. With 3 found, indices 2 and 1 are destroyed and later frames
			// do nothing.
			for (;gameObjectCounter>=2;gameObjectCounter--) {
				Destroy (soundObj [gameObjectCounter-1]);
		}
						
	}
	
	public void OnGUI()
	{
			scale.x = Screen.width / originalWidth;// calculate hor scale
			scale.y = Screen.height / originalHeight;// calculate vert scale
			scale.z = 1;
			var svMat = GUI.matrix;// save current matrix
		
			// substitute matrix - only scale is altered from standard
			GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
			GUI.skin.button.fontSize = 30;
			if (showCredits) {
					GUI.DrawTexture (new Rect (0, 0, scale.x + originalWidth, scale.y + originalHeight), credittexture);
					if (GUI.Button (new Rect (scale.x + originalWidth / 2 -1000 ,scale.y + originalHeight / 2 +550, 128, 128), string.Empty,creditsSkin.GetStyle("back"))) {
							showCredits = false;}
				}
				else {

					GUI.DrawTexture (new Rect (0, 0, scale.x + originalWidth, scale.y + originalHeight), background);
					// GetInt returns 0 when "totalCash" has never been saved, so a fresh install
					// shows 0.
					GUI.Label (new Rect(scale.x+originalWidth/2 -800 ,scale.y+originalHeight/2 -685 ,600, 600),PlayerPrefs.GetInt ("totalCash").ToString(),labelFont);
					GUI.skin=playGameSkin;
		if(GUI.Button (new Rect(scale.x+originalWidth/2 +260 ,scale.y+originalHeight/2 -70  ,600, 200),string.Empty))
						{
					// Plays the click through the otherSounds object before the scene change.
					GameObject.Find("otherSounds").SendMessage("buttonHitSound");
						Application.LoadLevel("Levels");
						}

			GUI.skin=moreGameSkin;
			if(GUI.Button (new Rect(scale.x+originalWidth/2 +260 ,scale.y+originalHeight/2 +320  ,600, 200),string.Empty))
					{
				GameObject.Find("otherSounds").SendMessage("buttonHitSound");
				Application.OpenURL("https://play.google.com/store/apps/developer?id=BraviVan%20Technology");
					}
		
		 	if(GUI.Button (new Rect(scale.x+originalWidth/2 +260 ,scale.y+originalHeight/2 +130  ,600, 200),string.Empty,changeGunButton))

						{
				GameObject.Find("otherSounds").SendMessage("buttonHitSound");
						Application.LoadLevel("gunsInventoryScene");
						}
						// A stored 1 goes with volume 0. The button shown in this state sets the
						// flag to 0 and the volume back to 1, and the other branch does the
						// reverse.
						if(PlayerPrefs.GetInt("flagForSound")==1)
						{

						if (GUI.Button (new Rect(scale.x+originalWidth/2-1000 ,scale.y+originalHeight/2-530 ,200, 200),string.Empty,muteSound))

								{
			
							PlayerPrefs.SetInt("flagForSound",0);
							AudioListener.volume=1;



								}
					}
					else
					{
						GUI.skin=soundEnableSkin;
						if (GUI.Button (new Rect(scale.x+originalWidth/2-1000 ,scale.y+originalHeight/2-530 ,200, 200),string.Empty))
							
						{
							PlayerPrefs.SetInt("flagForSound",1);
							AudioListener.volume=0;

								
						}
					}
					}
			
			// restore matrix before returning
			GUI.matrix = svMat; // restore matrix
						
					}

}
