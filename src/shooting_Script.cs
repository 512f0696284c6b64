/*
 * Sits on Main Camera. While huntStatus is true, each shot takes the crosshair's hit
 * (hitPoint_Script.hit): a deer's head or body kills that deer, its leg makes it run, and the part's
 * cash is added to the hunt's. Once the hunt is over it draws the result and, after a completed
 * hunt, a Next button that starts the level levelNo now points at.
 */
using UnityEngine;

public class shooting_Script : MonoBehaviour {

  private float originalWidth = 2048.0f;
  private float originalHeight = 1536.0f;
  private Vector3 scale;

  public static string gunSelector;
  public static bool huntStatus;
  public GameObject objectWithDeersScript;
  public int headShotCash = 100;
  public int bodyShotCash = 50;
  public int legShotCash = 20;
  public GUIStyle labelFont;
  public GUIStyle nextButton;

  void Start () 
	{
	huntStatus = true;
	}

  // GO_Shooting's Start clears the flag, and the pause menu stops it by disabling this script.
  void Update () 
	{
	GO_Shooting.shootbuttonFlag = huntStatus;
	}

  public void instentiateBulletForFire ()
	{
	Collider part = hitPoint_Script.hit.collider;
	if (!huntStatus || part == null || part.transform.parent == null)
		return;
	// The deer's parts are its children; the deer is tagged with its name.
	string deerTag = part.transform.parent.gameObject.tag;
	if (part.name == "head")
		{
		deersMovementScript.cashForHeadShot += headShotCash;
		deersMovementScript.flagForSpecificHit = true;
		objectWithDeersScript.SendMessage("playDiedAnimationDeer", deerTag);
		}
	else if (part.name == "body")
		{
		deersMovementScript.cashForBodyShot += bodyShotCash;
		objectWithDeersScript.SendMessage("playDiedAnimationDeer", deerTag);
		}
	else if (part.name == "leg")
		{
		deersMovementScript.cashForLegShot += legShotCash;
		objectWithDeersScript.SendMessage("playRunAnimationDeer", deerTag);
		}
	}

  void OnGUI ()
	{
	if (huntStatus)
		return;
	scale.x = Screen.width/originalWidth;
	scale.y = Screen.height/originalHeight;
	scale.z = 1;
	Matrix4x4 guiMatrix = GUI.matrix;
	GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
	GUI.Label(new Rect(originalWidth/2-300, originalHeight/2-400, 600, 150), deersMovementScript.stringForHuntResult, labelFont);
	GUI.Label(new Rect(originalWidth/2-300, originalHeight/2-250, 600, 150), deersMovementScript.resultingCash.ToString(), labelFont);
	if (deersMovementScript.enableNextButton && GUI.Button(new Rect(originalWidth/2-175, originalHeight/2+450, 350, 150), "Next", nextButton))
		{
		Time.timeScale = 1;
		Application.LoadLevel("LoadingScene");
		}
	GUI.matrix = guiMatrix;
	}
}
