/*
 * Once at start, gives this UI Image the Spritte sprite only if the BACKTAG background shows
 * medievDay or medievNight.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class BTB4 : MonoBehaviour {
  
  public GameObject back;
  public Sprite Spritte;
  
	public virtual IEnumerator  Start (){
	// The tiny wait still pushes the check to a later frame, past this frame's Start calls.
	yield return new WaitForSeconds (0.000004f);
	back = GameObject.FindGameObjectWithTag("BACKTAG");
	if (((SpriteRenderer)back.gameObject.GetComponent(typeof(SpriteRenderer))).sprite.name == "medievDay" || ((SpriteRenderer)back.gameObject.GetComponent(typeof(SpriteRenderer))).sprite.name == "medievNight"){
	 gameObject.GetComponent<Image>().sprite = Spritte;
	}

	}
}
