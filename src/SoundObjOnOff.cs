/*
 * Acts as a sound toggle. StartNow binds the canvas to the main camera and names the object from
 * flag S. Sound flips S and sends SoundOff or SoundOn to the background, the object tagged
 * GameObject, the plane and the check button.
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
public class SoundObjOnOff : MonoBehaviour
{

	public GameObject MainCamera;

	public GameObject Environ;

	public GameObject EnvironNear;

	public GameObject Planee;

	public bool S;

	public GameObject checkBox;

	public SoundObjOnOff()
	{
		S = true;
	}

	public virtual void StartNow()
	{
		MainCamera = GameObject.FindGameObjectWithTag("MainCamera");
		Environ = GameObject.FindGameObjectWithTag("BACKTAG");
		GetComponent<Canvas>().worldCamera = MainCamera.GetComponent<Camera>();
		// The object name tracks S: Sound1 while sound is on, Sound2 while it is off.
		if (S)
			gameObject.name = "Sound1";
		else if (!S)
			gameObject.name = "Sound2";
	}

	public virtual void Sound()
	{
		// All four targets are looked up again on each toggle, and each must exist or its
		// SendMessage call fails.
		Environ = GameObject.FindGameObjectWithTag("BACKTAG");
		EnvironNear = GameObject.FindGameObjectWithTag("GameObject");
		Planee = GameObject.FindGameObjectWithTag("Plane");
		checkBox = GameObject.FindGameObjectWithTag("CheckBut");
		// When S is true, sound is switched off and S becomes false; when S is false, the reverse
		// happens.
		if (S)
		{
			Environ.gameObject.SendMessage("SoundOff");
			EnvironNear.gameObject.SendMessage("SoundOff");
			Planee.gameObject.SendMessage("SoundOff");
			checkBox.gameObject.SendMessage("SoundOff");
			gameObject.name = "Sound2";
			S = false;
		}
		else if (!S)
		{
			Environ.gameObject.SendMessage("SoundOn");
			EnvironNear.gameObject.SendMessage("SoundOn");
			Planee.gameObject.SendMessage("SoundOn");
			checkBox.gameObject.SendMessage("SoundOn");
			gameObject.name = "Sound1";
			S = true;
		}
	}

	public virtual void Main()
	{
	}

}
