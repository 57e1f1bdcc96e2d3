/*
 * After Go starts the particle system, Update keeps this effect pinned 0.4 units right of and 0.1
 * units above the object tagged Plane, every frame.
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
public class SMFireControl : MonoBehaviour
{

	public GameObject plane;

	public bool s;

	public SMFireControl()
	{
	}

	public virtual void Go()
	{
		// The plane is looked up only here, so Update follows whichever object had the tag when Go
		// ran; until s is set, Update does nothing.
		plane = GameObject.FindGameObjectWithTag("Plane");
		GetComponent<ParticleSystem>().Play();
		s = true;
	}

	public virtual void Update()
	{
		if (s)
		{
			float targetX = plane.transform.position.x + 0.4f;
			Vector3 position = transform.position;
			position.x = targetX;
			transform.position = position;
			float targetY = plane.transform.position.y + 0.1f;
			// The position is read again so the x just written is kept while y changes; z is never
			// touched.
			position = transform.position;
			position.y = targetY;
			transform.position = position;
		}
	}

	public virtual void Main()
	{
	}

}
