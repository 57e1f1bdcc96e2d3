/*
 * Runs a timed reveal on this canvas, showing texts and playing particle effects in two steps
 * before sending Go to two game-over buttons.
 */
using UnityEngine;
using System.Collections;

public class reach1 : MonoBehaviour { 

    public GameObject T2;
    public GameObject T1;
    public GameObject P2;
    public GameObject P1;
    public GameObject P3;

   public GameObject But;
   public GameObject But2;
	

	// Use this for initialization
	IEnumerator Start () {
        GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();

        // The delays add up: T1 and P2 start at 5 seconds, T2 with P1 and P3 at 10, and the
        // buttons get Go at 19.
        yield return new WaitForSeconds(5);
        T1.gameObject.SetActive(true);
        P2.gameObject.GetComponent<ParticleSystem>().Play();

        yield return new WaitForSeconds(5);
        T2.gameObject.SetActive(true);
        P1.gameObject.GetComponent<ParticleSystem>().Play();
        P3.gameObject.GetComponent<ParticleSystem>().Play();

        yield return new WaitForSeconds(9);
        // The buttons are found by tag at this moment, replacing any objects assigned to But and
        // But2 in the Inspector.
        But = GameObject.FindGameObjectWithTag("GameOverBut2");
        But.gameObject.SendMessage("Go");
        But2 = GameObject.FindGameObjectWithTag("GameOverBut1");
        But2.gameObject.SendMessage("Go");
        

	}
}
