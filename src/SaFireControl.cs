/*
 * After Go starts the particle system, Update follows the object tagged Plane every frame, staying
 * 3.2 units left of it and 0.3 units below it.
 */
using System;
using UnityScript.Steps;
using UnityScript.Lang;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

[Serializable]
public class SaFireControl : MonoBehaviour
{

	public GameObject plane;

	public bool s;

	public SaFireControl()
	{
	}

	public virtual void Go()
	{
		// The plane is found only once, here, and Update does nothing until s becomes true.
		plane = GameObject.FindGameObjectWithTag("Plane");
		GetComponent<ParticleSystem>().Play();
		s = true;
	}

	public virtual void Update()
	{
		if (s)
		{
			// If the plane is at x 10 and y 2, the effect moves to x 6.8 and y 1.7, and its z
			// stays as it was.
			float targetX = plane.transform.position.x - 3.2f;
			Vector3 position = transform.position;
			position.x = targetX;
			transform.position = position;
			float targetY = plane.transform.position.y - 0.3f;
			position = transform.position;
			position.y = targetY;
			transform.position = position;
		}
	}

	public virtual void Main()
	{
	}

}
