/*
 * Hooks this Canvas to the camera tagged MainCamera once StartNow is called, so the canvas renders
 * through that camera.
 */
using System;
using UnityEngine;

[Serializable]
public class PersSpriteC : MonoBehaviour {
	public GameObject MainCamera;
	public virtual void StartNow() {
		this.MainCamera = GameObject.FindGameObjectWithTag("MainCamera");
		this.GetComponent<Canvas>().worldCamera = this.MainCamera.GetComponent<Camera>();
	}
	public virtual void Main() {
	}
}
