/*
 * Holds the magazine size of the chosen gun; the gun picker sets it.
 */
using UnityEngine;

public class bullet_Script : MonoBehaviour {

  public static int magzinCounter;
}
