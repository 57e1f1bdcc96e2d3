/*
 * Go moves this object to y = 6, keeping its x and z.
 */
using UnityEngine;
using UnityEngine.UI;

public class BestField : MonoBehaviour
{
	void Go ()
	{
		
		float b = 6; 
		Vector3 tempP =  gameObject.transform.position;
		tempP.y = b;
		gameObject.transform.position = tempP;
			
	}
}
