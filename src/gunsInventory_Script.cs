/*
 * Draws a full-screen gun menu laid out in 2048 by 1536 reference units and scaled to the screen.
 * Picking a gun stores the choice and a magazine size in static fields of shooting_Script and
 * bullet_Script, then loads hunterStatusScene. Back loads that scene and asks the interstitial
 * object to initialize.
 */
using UnityEngine;

public class gunsInventory_Script : MonoBehaviour {
	
  private float originalWidth = 2048.0f;		//cell Level Screen Width
  private float originalHeight = 1536.0f;

  private Vector3 scale;
  private GameObject gun;
  public bool flagToChangeGunDisplay;
  public  GUISkin skin;
  public Texture CIGunbackground;
	
  void Start () 
        {
		
  	
	
	}



  void Update () 
        {
	
	}


 void OnGUI()
	{ 
  	
  	
 	GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), CIGunbackground);

	// These factors map reference units to pixels: on a 1024 by 768 screen both are 0.5, so a
	// reference x of 1024 is drawn at pixel 512.
	scale.x = Screen.width/originalWidth;
	scale.y = Screen.height/originalHeight;
        scale.z = 1;

	// The old matrix is saved so it can be restored at the end of OnGUI, which keeps other GUI
	// code from being scaled.
	Matrix4x4 guiMatrix = GUI.matrix; 
       

        GUI.skin = skin;  
   
	
	
        GUI.matrix = Matrix4x4.TRS(Vector3.zero,Quaternion.identity, scale);	 // factors       

	GUI.skin.button.fontSize=30;

	if(GUI.Button(new Rect((scale.x)+originalWidth/2,(scale.y)+originalHeight/2-700,300,200),"Gun 1")) {
	shooting_Script.gunSelector="gun1"; 
	bullet_Script.magzinCounter=6;       
	Application.LoadLevel("hunterStatusScene");
							
		}			      
							
	if(GUI.Button(new Rect((scale.x)+originalWidth/2,(scale.y)+originalHeight/2-400,300,200),"Gun 2")) {
	shooting_Script.gunSelector="gun2"; 
	bullet_Script.magzinCounter=10;     
	Application.LoadLevel("hunterStatusScene");	
		}		      
							

        if(GUI.Button(new Rect((scale.x)+originalWidth/2,(scale.y)+originalHeight/2,300,200),"Gun 3")) {
	shooting_Script.gunSelector="gun3";
	bullet_Script.magzinCounter=15;       
	Application.LoadLevel("hunterStatusScene");
	}			

							
	if(GUI.Button(new Rect((scale.x)+originalWidth/2,(scale.y)+originalHeight/2+400,300,200),"Gun 4")) {
	shooting_Script.gunSelector="gun4";
	bullet_Script.magzinCounter=20;
	Application.LoadLevel("hunterStatusScene");
	}

							
	if(GUI.Button(new Rect((scale.x)+originalWidth/2-1000,(scale.y)+originalHeight/2+500,300,200),"Back")) {
	Application.LoadLevel("hunterStatusScene");	
	GameObject.Find("AdmobMIRETRAInterstitialObject").SendMessage("initializeInterstitial");
	}
							
							
							
	GUI.matrix = guiMatrix;
	}
}
