/*
 * Binds its canvas to the MainCamera camera and then destroys its object five seconds later. Start
 * is a coroutine here, and Unity runs it automatically.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityScript.Steps;
using UnityScript.Lang;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using System.Collections.Generic;

[Serializable]
public class Rew : MonoBehaviour
{

	public Rew()
	{
	}

	public virtual IEnumerator Start()
	{
		GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
		yield return new WaitForSeconds(5);
		// Destroying the whole game object also removes the canvas and any child UI.
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}

}
