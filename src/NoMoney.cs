/*
 * Flashes this object's UI Image as a brief warning. Go, run as a coroutine, turns it on and off
 * three times at 0.1 second steps, about half a second in all, and always ends hidden.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class NoMoney : MonoBehaviour {
	public virtual IEnumerator Go() {
		this.gameObject.GetComponent<Image>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		this.gameObject.GetComponent<Image>().enabled = false;
		yield return new WaitForSeconds(0.1f);
		this.gameObject.GetComponent<Image>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		this.gameObject.GetComponent<Image>().enabled = false;
		yield return new WaitForSeconds(0.1f);
		this.gameObject.GetComponent<Image>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		this.gameObject.GetComponent<Image>().enabled = false;
	}
	public virtual void Main() {
	}
}
