/*
 * Moves this object along world x by a fixed amount each frame. A PlaneN method picks the plane
 * number and speed, AllowF stops movement, and Ended makes Update lower the speed each frame until
 * it reaches zero.
 */
using System;
using UnityEngine;

[Serializable]
public class PlaneEm : MonoBehaviour {
	public float Speed;
	public int PlaneNum;
	public bool allow;
	public bool allow2;
	public bool End;
	/// <summary>
	/// Starts as plane 1 with movement allowed, but Speed stays 0 until a PlaneN method sets it.
	/// </summary>
	public PlaneEm() {
		this.PlaneNum = 1;
		this.allow = true;
		this.allow2 = true;
	}
	public virtual void Ended() {
		this.End = true;
	}
	public virtual void Update() {
		bool allow;
		allow = true;
		if (this.allow == allow) {
			Vector3 position = this.transform.position;
			// The step is per frame and not scaled by time, so a higher frame rate moves the
			// object faster.
			position.x = this.transform.position.x + this.Speed;
			this.transform.position = position;
		}
		// At 0.005 per frame, Plane1's 0.37 takes about 74 frames to run down. The first frame
		// that finds Speed at or below zero sets it to exactly 0.
		if (this.End) if (!(this.Speed <= 0)) this.Speed -= 0.005f; else this.Speed = 0;
	}
	public virtual void Plane1() {
		this.PlaneNum = 1;
		this.Speed = 0.37f;
	}
	public virtual void Plane2() {
		this.PlaneNum = 2;
		this.Speed = 0.535f;
	}
	public virtual void Plane3() {
		this.PlaneNum = 3;
		this.Speed = 0.4f;
	}
	public virtual void Plane4() {
		this.PlaneNum = 4;
		this.Speed = 0.575f;
	}
	public virtual void Plane5() {
		this.PlaneNum = 5;
		this.Speed = 0.41f;
	}
	public virtual void Plane6() {
		this.PlaneNum = 6;
		this.Speed = 0.626f;
	}
	public virtual void Plane7() {
		this.PlaneNum = 7;
		this.Speed = 0.6f;
	}
	public virtual void Plane8() {
		this.PlaneNum = 8;
		this.Speed = 0.8f;
	}
	public virtual void Plane9() {
		this.PlaneNum = 9;
		this.Speed = 0.6f;
	}
	/// <summary>
	/// Nothing here sets allow back to true, so movement stays stopped even if Speed changes.
	/// </summary>
	public virtual void AllowF() {
		this.allow = false;
	}
	public virtual void Main() {
	}
}
