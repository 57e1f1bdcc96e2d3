/*
 * After a short wait, finds the object tagged "Plane" and shows the "CanvasCam" canvas. The first
 * click or StartStart call then sends "Play" to the plane, hides that canvas and blocks any
 * further start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BackTouch : MonoBehaviour 
{	
	public Transform planee;
	public int played;
    public GameObject RoundCoinsUI;
    public GameObject checkBox;
	
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(0.000004f);
		planee = GameObject.FindGameObjectWithTag("Plane").transform;
        checkBox = GameObject.FindGameObjectWithTag("CanvasCam");
        checkBox.GetComponent<Canvas>().enabled = true;
        // Only the value 1 lets OnMouseDown or StartStart start the round, and both then set 2, so
        // only one of them ever starts it.
        played = 1;
    }

    public IEnumerator StartAgain2 () 
	{
		yield return new WaitForSeconds(0.000004f);
		planee = GameObject.FindGameObjectWithTag("Plane").transform;
	}
		
	void OnMouseDown ()
	{
        if (played == 1)
        {
            RoundCoinsUI.gameObject.GetComponent<UnityEngine.UI.Text>().enabled = true;
            planee.gameObject.SendMessage("Play");
            checkBox.GetComponent<Canvas>().enabled = false;
            played = 2;
        }
	}
		
	void Go ()
	{
		Application.LoadLevel(1);
	}
		
	public void StartStart ()
	{
		if (played == 1)
		{
		planee.gameObject.SendMessage("Play");
			checkBox.GetComponent<Canvas>().enabled = false;
		played = 2;
		}
	}

}
