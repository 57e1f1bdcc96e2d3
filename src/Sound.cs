/*
 * Plays a music clip once on Start, keeps its object across scene loads, and follows the object
 * tagged Plane 0.5 units ahead along x each frame while allow is true. Stop and Go switch the
 * following off and on, and Reset switches it on and returns x to 0.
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
using Boo.Lang;

[Serializable]
public class Sound : MonoBehaviour
{

	public AudioClip music;

	public bool allow;

	public bool mplay;

	public Transform planee;

	public Sound()
	{
		allow = true;
		mplay = true;
	}

	public virtual void Start()
	{
		GetComponent<AudioSource>().PlayOneShot(music, 2f);
		// Passing the component still keeps its whole game object across scene loads.
		UnityEngine.Object.DontDestroyOnLoad(this);
		allow = true;
		Vector3 position = transform.position;
		position.x = 0;
		transform.position = position;
	}

	public virtual void Update()
	{
		// The tag lookup runs every frame even when allow is false, so a scene without a Plane
		// object makes this line fail.
		planee = GameObject.FindGameObjectWithTag("Plane").transform;
		if (allow)
		{
			float targetX = planee.position.x + 0.5f;
			Vector3 position = transform.position;
			position.x = targetX;
			transform.position = position;
		}
	}

	public virtual void Stop()
	{
		allow = false;
	}

	public virtual void Go()
	{
		allow = true;
	}

	public virtual void Reset()
	{
		allow = true;
		Vector3 position = transform.position;
		position.x = 0;
		transform.position = position;
	}

	public virtual void Main()
	{
	}

}
