/*
 * Gives a UI element a Close handler that destroys the whole game object this component is
 * attached to, not only the component.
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
public class PrDestr : MonoBehaviour
{

	public PrDestr()
	{
	}

	public virtual void Close()
	{
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}

}
