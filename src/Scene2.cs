/*
 * Sets up a scene on each Start. Only on the first Start in a session, tracked by the static Boxes
 * flag, it spawns a set of prefabs and picks a random threshold ff. On every Start it sends start
 * messages to the canvas camera, the sound object and the plane canvas. The static counter ii
 * counts Starts; once ii reaches ff, Planeee asks the Save object to Show, then picks a new
 * threshold and resets the count. PlaneIs stores a plane number, and Instant spawns the matching
 * prefab at x -40, at most once per prefab.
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
using Boo.Lang.Builtins;
using Boo.Lang.Runtime;

[Serializable]
public class Scene2 : MonoBehaviour
{

	public GameObject Box;

	public GameObject Sound;

	/// <summary>
	/// Static, so it keeps its value across scene reloads in the session and stops the spawn block
	/// in Start from running twice.
	/// </summary>
	[NonSerialized]
	public static int Boxes;

	public GameObject CanvasCam;

	public GameObject SoundEnd;

	public GameObject Mus;

	public GameObject LittlePlane;

	public int WhtPlane;

	public int Planee;

	public GameObject F1;

	public GameObject F2;

	public GameObject F3;

	public GameObject F4;

	public GameObject F5;

	public GameObject F6;

	public GameObject F7;

	public bool Numb1;

	public bool Numb2;

	public bool Numb3;

	public bool Numb4;

	public bool Numb5;

	public bool Numb6;

	public bool Numb7;

	public GameObject Menu;

	public GameObject Saves;

	public GameObject PrBox;

	[NonSerialized]
	public static bool FirstTime = true;

	[NonSerialized]
	public static int ii;

	[NonSerialized]
	public static float ff;

	public Scene2()
	{
	}

	public virtual void PlaneIs(int Planee)
	{
		WhtPlane = Planee;
		Instant();
	}

	public virtual void Start()
	{
		ii++;
		if (Boxes == 0)
		{
			// The int overload of Random.Range excludes its maximum, so ff is a whole number from
			// 14 through 24.
			ff = UnityEngine.Random.Range(14, 25);
			UnityEngine.Object.Instantiate(Box, new Vector2(0f, 0f), Box.transform.rotation);
			UnityEngine.Object.Instantiate(this.Sound, new Vector2(0f, 0f), this.Sound.transform.rotation);
			UnityEngine.Object.Instantiate(LittlePlane, new Vector2(0f, 0f), LittlePlane.transform.rotation);
			UnityEngine.Object.Instantiate(Saves, new Vector2(0f, 0f), Saves.transform.rotation);
			UnityEngine.Object.Instantiate(Mus, new Vector2(0f, 0f), Mus.transform.rotation);
			Boxes = 1;
		}
		this.CanvasCam = GameObject.FindGameObjectWithTag("CanvasCam");
		this.CanvasCam.gameObject.SendMessage("Go");
		SoundEnd = GameObject.FindGameObjectWithTag("Sound");
		SoundEnd.gameObject.SendMessage("StartNow");
		// LittlePlane is overwritten with the tagged scene object, so after this line the field no
		// longer refers to the prefab.
		LittlePlane = GameObject.FindGameObjectWithTag("PersCanvas");
		LittlePlane.gameObject.SendMessage("StartNow");
	}

	public virtual void Planeee()
	{
		// With ff at 14, the 14th Start makes ii 14 and this call shows the Save prompt; ii then
		// restarts at 0 and ff becomes 12 through 24.
		if (!(ii < ff))
		{
			ff = UnityEngine.Random.Range(12, 25);
			ii = 0;
			Saves = GameObject.FindGameObjectWithTag("Save");
			Saves.gameObject.SendMessage("Show");
		}
	}

	public virtual void Instant()
	{
		// Planes 2, 3 and 6 share F1. Each Numb flag blocks a second spawn of its prefab from this
		// component.
		if (WhtPlane == 2 || WhtPlane == 6 || WhtPlane == 3)
			if (!Numb1)
			{
				Numb1 = true;
				UnityEngine.Object.Instantiate(F1, new Vector2(-40f, 0f), F1.transform.rotation);
			}
		if (WhtPlane == 1)
			if (!Numb2)
			{
				Numb2 = true;
				UnityEngine.Object.Instantiate(F2, new Vector2(-40f, 0f), F1.transform.rotation);
			}
		if (WhtPlane == 4)
			if (!Numb3)
			{
				Numb3 = true;
				UnityEngine.Object.Instantiate(F3, new Vector2(-40f, 0f), F1.transform.rotation);
			}
		if (WhtPlane == 5)
			if (!Numb4)
			{
				Numb4 = true;
				UnityEngine.Object.Instantiate(F4, new Vector2(-40f, 0f), F1.transform.rotation);
			}
		if (WhtPlane == 7)
			if (!Numb5)
			{
				Numb5 = true;
				UnityEngine.Object.Instantiate(F5, new Vector2(-40f, 0f), F1.transform.rotation);
			}
		if (WhtPlane == 8)
			if (!Numb6)
			{
				Numb6 = true;
				UnityEngine.Object.Instantiate(F6, new Vector2(-40f, 0f), F1.transform.rotation);
			}
		if (WhtPlane == 9)
			if (!Numb7)
			{
				Numb7 = true;
				UnityEngine.Object.Instantiate(F7, new Vector2(-40f, 0f), F1.transform.rotation);
			}
	}

	public virtual void Main()
	{
	}

}
