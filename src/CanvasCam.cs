/*
 * Go makes this canvas render through the camera tagged "MainCamera".
 */
using UnityEngine;

public class CanvasCam : MonoBehaviour 
{
	void Go () 
	{
		GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>(); 
	}
}
