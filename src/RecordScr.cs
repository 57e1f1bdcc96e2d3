/*
 * Go is a coroutine that shows this object's Image after a 0.4-second wait, so it must be started
 * with StartCoroutine. Go2 asks the object tagged Save to run ShowRecords through SendMessage.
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
public class RecordScr : MonoBehaviour
{

	public RecordScr()
	{
	}

	public virtual void Start()
	{
	}

	public virtual IEnumerator Go()
	{
		yield return new WaitForSeconds(0.4f);
		GetComponent<Image>().enabled = true;
	}

	public virtual void Go2()
	{
		// FindGameObjectWithTag returns null when no object has the Save tag, and this line then
		// fails.
		GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("ShowRecords");
	}

	public virtual void Main()
	{
	}

}
