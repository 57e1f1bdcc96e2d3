/*
 * Dims this object's Light by 0.1 every 0.6 seconds. S keeps Update from starting another Go while
 * one is still waiting.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NewBehaviourScript : MonoBehaviour
{
    public bool S = true;

    void Update()
    {
        if (S)
            StartCoroutine(Go());
    }


    public IEnumerator Go()
    {

        S = false;
        gameObject.GetComponent<Light>().intensity = gameObject.GetComponent<Light>().intensity - 0.1f;
        yield return new WaitForSeconds(0.6f);
        S = true;

    }
}
