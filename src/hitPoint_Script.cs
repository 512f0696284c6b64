/*
 * Each frame, casts a sphere of radius 0.2 forward from this object and moves hitPosition onto the
 * hit point, turned to face along the surface normal.
 */
using UnityEngine;

public class hitPoint_Script : MonoBehaviour {

  public Transform hitPosition;
  public float speed;
  static public RaycastHit hit;
  
       
  void Update () 
  	{  
   
	if (Physics.SphereCast(transform.position,.2f,transform.forward*speed,out hit))
		{						
		hitPosition.position = hit.point;
		hitPosition.rotation = Quaternion.LookRotation(hit.normal);

		}
	   
   	}

  void OnTriggerEnter(Collider other)  
  	{
 
  	}
}
