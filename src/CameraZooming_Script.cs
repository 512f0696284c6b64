/*
 * Draws a zoom button that toggles the Camera on this object between its normal and zoomed field
 * of view.
 */
using UnityEngine;

public class CameraZooming_Script : MonoBehaviour {

  private float originalWidth = 2048.0f;
  private float originalHeight = 1536.0f;
  private Vector3 scale;

  public float normalFieldOfView = 60;
  public float zoomedFieldOfView = 20;
  public GUIStyle zoomButton;

  void OnGUI ()
	{
	scale.x = Screen.width/originalWidth;
	scale.y = Screen.height/originalHeight;
	scale.z = 1;
	Matrix4x4 guiMatrix = GUI.matrix;
	GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
	// Below the pause button, which spans y 130 to 380 at the same x.
	if (GUI.Button(new Rect(originalWidth-210, 420, 200, 200), string.Empty, zoomButton))
		{
		Camera camera = (Camera)GetComponent(typeof(Camera));
		camera.fieldOfView = (camera.fieldOfView == zoomedFieldOfView) ? normalFieldOfView : zoomedFieldOfView;
		}
	GUI.matrix = guiMatrix;
	}
}
