/*
 * Makes a button blink by moving it between z 0 and z -20 every 0.6 seconds, with its sprite
 * chosen by a day or night flag. StartBlinking2 activates the object, picks the sprite and starts
 * the StartBlinking coroutine. That coroutine calls StartBlinking2 again at its end, so the loop
 * runs until No clears allow.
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
public class RestartBut : MonoBehaviour
{

	public bool allow;

	public bool Day;

	public Sprite DaySpr;

	public Sprite NightSpr;

	public RestartBut()
	{
		allow = true;
	}

	public virtual IEnumerator StartBlinking()
	{
		if (allow)
		{
			yield return new WaitForSeconds(0.6f);
			Vector3 shownPosition = transform.position;
			shownPosition.z = 0;
			transform.position = shownPosition;
			yield return new WaitForSeconds(0.6f);
			Vector3 hiddenPosition = transform.position;
			hiddenPosition.z = -20;
			transform.position = hiddenPosition;
			// Restarting through StartBlinking2 applies the sprite again each cycle, so a Dayn or
			// Night call shows on the next blink.
			StartBlinking2();
		}
	}

	public virtual void StartBlinking2()
	{
		bool day = true;
		if (allow)
		{
			gameObject.SetActive(true);
			// day is always true, so this is a plain test of Day.
			if (Day == day)
				gameObject.GetComponent<Image>().sprite = DaySpr;
			else
				gameObject.GetComponent<Image>().sprite = NightSpr;
			StartCoroutine_Auto(StartBlinking());
		}
	}

	public virtual void No()
	{
		allow = false;
	}

	public virtual void Dayn()
	{
		Day = true;
	}

	public virtual void Night()
	{
		Day = false;
	}

	public virtual void Main()
	{
	}

}
