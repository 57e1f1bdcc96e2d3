/*
 * Keeps a best score for each plane number from 1 to 9 and shows it in the matching text. RecPl
 * sets the current plane in Spr, and RecScore then raises that plane's best if the new score is
 * higher, so RecPl must come first. On activates the table and its button.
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
public class Table : MonoBehaviour
{

	public int Pl;

	public int Spr;

	public int Sc;

	public int WhtScore;

	public GameObject Text1;

	public GameObject Text2;

	public GameObject Text3;

	public GameObject Text4;

	public GameObject Text5;

	public GameObject Text6;

	public GameObject Text7;

	public GameObject Text8;

	public GameObject Text9;

	public GameObject Table2;

	public GameObject Button;

	/// <summary>
	/// The bests t1 to t9 exist only in this component's fields, so they start at 0 whenever it is
	/// created.
	/// </summary>
	public int t1;

	public int t2;

	public int t3;

	public int t4;

	public int t5;

	public int t6;

	public int t7;

	public int t8;

	public int t9;

	public Table()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void RecPl(int Pl)
	{
		// Only Spr is written, because the parameter Pl hides the field Pl, which stays unchanged.
		Spr = Pl;
	}

	public virtual void RecScore(int Sc)
	{
		// If Spr is outside 1 to 9, no branch matches and the score is dropped.
		WhtScore = Sc;
		// Each best starts at 0, so a score of 0 never updates the text. A score of 12 replaces
		// it, and a later 5 leaves 12 shown.
		if (Spr == 1 && WhtScore > t1)
		{
			Text1.gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, WhtScore);
			t1 = WhtScore;
		}
		// The text fields are not in plane order: plane 2 writes Text4, plane 3 Text2, plane 4
		// Text5 and plane 5 Text3.
		if (Spr == 2 && WhtScore > t2)
		{
			Text4.gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, WhtScore);
			t2 = WhtScore;
		}
		if (Spr == 3 && WhtScore > t3)
		{
			Text2.gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, WhtScore);
			t3 = WhtScore;
		}
		if (Spr == 4 && WhtScore > t4)
		{
			Text5.gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, WhtScore);
			t4 = WhtScore;
		}
		if (Spr == 5 && WhtScore > t5)
		{
			Text3.gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, WhtScore);
			t5 = WhtScore;
		}
		if (Spr == 6 && WhtScore > t6)
		{
			Text6.gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, WhtScore);
			t6 = WhtScore;
		}
		if (Spr == 7 && WhtScore > t7)
		{
			Text7.gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, WhtScore);
			t7 = WhtScore;
		}
		if (Spr == 8 && WhtScore > t8)
		{
			Text8.gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, WhtScore);
			t8 = WhtScore;
		}
		if (Spr == 9 && WhtScore > t9)
		{
			Text9.gameObject.GetComponent<Text>().text = RuntimeServices.op_Addition(string.Empty, WhtScore);
			t9 = WhtScore;
		}
	}

	public virtual void On()
	{
		Table2.gameObject.SetActive(true);
		Button.gameObject.SetActive(true);
	}

	public virtual void Main()
	{
	}

}
