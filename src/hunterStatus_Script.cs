/*
 * Draws the hunter status screen: a full-screen background, then three buttons leading to the gun
 * inventory, the level list or the main menu. The buttons are laid out in a 2048×1536 design space
 * that is scaled to the real screen.
 */
using UnityEngine;

[System.Serializable]
public class hunterStatus_Script : MonoBehaviour
{
	private float originalWidth = 2048;  // define here the original resolution
	private float originalHeight = 1536; // you used to create the GUI contents 
	private Vector3 scale;

	public Texture hunterStatusbackground;
	public GUISkin changeGunSkin;
	public GUISkin goToLevelSkin;
	
	void Start ()
	{
	}
	
	
	void Update ()
	{
	}
	
	public void OnGUI()
	{


		// This is drawn before the scale matrix is set, so this rect is in real screen pixels.
		GUI.DrawTexture (new Rect (0,0,Screen.width,Screen.height),hunterStatusbackground);

		scale.x = Screen.width/originalWidth; // calculate horizontal scale
		scale.y = Screen.height/originalHeight; // calculate vertical scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix

		// substitute matrix - only scale is altered from standard
		GUI.skin = changeGunSkin;
		// On a 1024×768 screen the scale is (0.5, 0.5), so the 760×200 button rects below cover
		// 380×100 pixels.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// This changes the skin asset itself, so the font size carries over to every later use of
		// changeGunSkin.
		GUI.skin.button.fontSize = 30;
			if(GUI.Button (new Rect (scale.x+originalWidth/2 +260,scale.y+ originalHeight/2-50,760,200),string.Empty))
					{
				Application.LoadLevel("gunsInventoryScene");
					}

		GUI.skin = goToLevelSkin;
		if(GUI.Button (new Rect (scale.x+originalWidth/2 +260,scale.y+ originalHeight/2-240,760,200),string.Empty))
		{
			Application.LoadLevel("Levels");
		}

		if(GUI.Button (new Rect (scale.x+originalWidth/2 -1150,scale.y+ originalHeight/2+550,776,172),string.Empty,goToLevelSkin.GetStyle("back")))
					{
				Application.LoadLevel("mainMenuScene");
					}

		// restore matrix before returning
		GUI.matrix = svMat; // restore matrix
	}
	
}
