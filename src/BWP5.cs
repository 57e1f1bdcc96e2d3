/*
 * Once at start, gives this UI Image the Spritte sprite if the Plane-tagged object matches one
 * name.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class BWP5 : MonoBehaviour {
  
  public GameObject planee;
  public Sprite Spritte;
  
	public virtual IEnumerator  Start (){
	yield return new WaitForSeconds (0.000004f);
	planee = GameObject.FindGameObjectWithTag("Plane");
	// Unity adds (Clone) to instantiated objects, so only a spawned Plane4ALIEN copy matches.
	if (planee.gameObject.name == "Plane4ALIEN(Clone)"){
	 gameObject.GetComponent<Image>().sprite = Spritte;
	}

	}
}
