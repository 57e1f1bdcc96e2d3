/*
 * Binds its canvas to the camera on the object tagged MainCamera at Start, and on Destr hides the
 * two linked texts before destroying its own object.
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
public class Reach100 : MonoBehaviour
{

	public GameObject t1;

	public GameObject t2;

	public Reach100()
	{
	}

	public virtual void Start()
	{
		GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
	}

	public virtual void Destr()
	{
		// Only the Text components are disabled, so the t1 and t2 objects themselves stay in the
		// scene.
		t1.gameObject.GetComponent<Text>().enabled = false;
		t2.gameObject.GetComponent<Text>().enabled = false;
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}

}
