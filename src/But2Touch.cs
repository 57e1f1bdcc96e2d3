/*
 * Clicking opens the scroll menu. Start and StartAgain look up the object tagged "Plane" after a
 * short wait. PlaneSpeed stores a speed in a static field that every instance shares, and AllowOff
 * clears allow.
 */
using UnityEngine;
using System.Collections;

public class But2Touch : MonoBehaviour 
{
	public GameObject planee;
	public GameObject ScrollMenu;
	public GameObject RoundCoins;
	public Transform planeeEm;
	public bool allow = true;
	public GameObject MainCamera;
	
public static float Speed;
public float SpeedIs;
	
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(0.000004f);
		planee = GameObject.FindGameObjectWithTag("Plane");
	}
		
	public IEnumerator StartAgain()
	{
		yield return new WaitForSeconds(0.000004f);
		planee = GameObject.FindGameObjectWithTag("Plane");
	}

	void OnMouseDown ()
	{
		ScrollMenu.gameObject.SetActive(true);
	}

	void AllowOff ()
	{
		allow = false;
	}
		
	void PlaneSpeed (float SpeedIs)
	{
		Speed = SpeedIs;
	}
}
