/*
 * Counts points for the current round. Start sets playerscore to 0, each Score call adds one, and
 * Update writes the number into this object's Text every frame.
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
public class RoundScore : MonoBehaviour
{

	public int playerscore;

	public RoundScore()
	{
	}

	public virtual void Score()
	{
		playerscore = playerscore + 1;
	}

	public virtual void Start()
	{
		playerscore = 0;
	}

	public virtual void Update()
	{
		// Adding the int to an empty string yields its decimal text, so 7 becomes "7".
		gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, playerscore);
	}

	public virtual void Main()
	{
	}

}
