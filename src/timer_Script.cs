/*
 * Counts the hunt down from huntSeconds while the hunt is on and draws the whole seconds left. At 0
 * the hunt ends as failed.
 */
using UnityEngine;

public class timer_Script : MonoBehaviour {

  private float originalWidth = 2048.0f;
  private float originalHeight = 1536.0f;
  private Vector3 scale;

  public static float restSeconds;
  public float huntSeconds = 120;
  public GUIStyle labelFont;

  void Start () 
	{
	restSeconds = huntSeconds;
	}

  void Update () 
	{
	if (!shooting_Script.huntStatus)
		return;
	restSeconds -= Time.deltaTime;
	if (restSeconds <= 0)
		{
		restSeconds = 0;
		deersMovementScript.stringForHuntResult = "Hunt Failed";
		deersMovementScript.enableNextButton = false;
		shooting_Script.huntStatus = false;
		}
	}

  void OnGUI ()
	{
	scale.x = Screen.width/originalWidth;
	scale.y = Screen.height/originalHeight;
	scale.z = 1;
	Matrix4x4 guiMatrix = GUI.matrix;
	GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
	GUI.Label(new Rect(originalWidth/2-100, 30, 200, 100), ((int)restSeconds).ToString(), labelFont);
	GUI.matrix = guiMatrix;
	}
}
