/*
 * Hides the object held in Menu2 when OnClick runs, while the panel holding this component stays
 * active; Menu2 must be assigned in the Inspector.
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
public class RateBackPanel : MonoBehaviour
{

	public GameObject Menu2;

	public RateBackPanel()
	{
	}

	public virtual void OnClick()
	{
		Menu2.gameObject.SetActive(false);
	}

	public virtual void Main()
	{
	}

}
