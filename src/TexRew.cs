/*
 * Points this canvas at the camera tagged MainCamera, then destroys its object after four seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class TexRew : MonoBehaviour {

    public GameObject Textt;


	IEnumerator Start () 
    {
        GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
        
        yield return new WaitForSeconds(4);

       
        Destroy(gameObject);
	}
}
