/*
 * Declares an empty component with no fields or behavior, so attaching it adds nothing beyond the
 * type itself.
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
using Boo.Lang.Runtime;

[Serializable]
public class TableTap : MonoBehaviour
{

	public TableTap()
	{
	}

	public virtual void Main()
	{
	}

}
