using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
[Serializable]
public class CoinFi : MonoBehaviour
{
  public Transform planee;
  public bool allowSC;
  public AudioClip Sound;
  public GameObject SoundBut;
  public CoinFi() {
    allowSC = true;
  }
  public virtual void Start() {
    planee = GameObject.FindGameObjectWithTag("Plane").transform;
  }
  public virtual IEnumerator Done() {
    // The one-second delay lets the pickup sound play before the coin is destroyed.
    yield return new WaitForSeconds(1);
    UnityEngine.Object.Destroy(gameObject);
  }
  public virtual void Update() {
    bool ас = true;
    // Fires once the plane's x reaches the coin's x plus 0.001; allowSC stops it repeating every
    // frame.
    if (planee.position.x >= transform.position.x + 0.001f && allowSC == ас) {
      StartCoroutine(Done());
      SoundBut = GameObject.FindGameObjectWithTag("Sound");
      // The pickup sound plays only when the object tagged "Sound" is named "Sound1".
      if (SoundBut.gameObject.name == "Sound1") GetComponent<AudioSource>().PlayOneShot(this.Sound, 8.3F);
      allowSC = false;
    }
    // Re-arms the pickup once the plane's x is back at or behind that same mark.
    if (planee.position.x <= transform.position.x + 0.001f) allowSC = true;
  }
  public virtual void Main() {
  }
}
