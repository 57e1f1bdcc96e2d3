/*
 * After a brief wait, finds the object tagged Plane and shows Spritte on this object's Image when
 * that plane matches.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;

[System.Serializable]
public class ButtonWhtPlane : MonoBehaviour {
	public GameObject planee;
	public Sprite Spritte;
	
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(4E-06f);
		planee = GameObject.FindGameObjectWithTag("Plane");
		// Exact match, including the "(Clone)" suffix Unity adds to instantiated copies.
		if(planee.gameObject.name == "Plane3KUKU(Clone)")
			this.gameObject.GetComponent<Image>().sprite = Spritte;
	}
	
	public virtual void Main() {
	}
	
}
