/*
 * Turns on this object's Image 0.4 seconds after Go is started as a coroutine; Go2 sends
 * ShowAchivs to the Save-tagged object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class AchivScr : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
	}
	
	public virtual IEnumerator Go () {
	yield return new WaitForSeconds(0.4f);
	GetComponent<Image>().enabled = true;
	}
	public virtual void  Go2 (){
	GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("ShowAchivs");
	}
}
