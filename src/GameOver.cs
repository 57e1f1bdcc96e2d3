/*
 * Hides this Image at Start. The Go coroutine, once started, shows it again after 0.5 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
public class GameOver : MonoBehaviour
{
     void Start()
    {
       
        gameObject.GetComponent<Image>().enabled = false;
    }

    void Update() { }

    public IEnumerator Go()
    {
        yield return new WaitForSeconds(0.5f);
        gameObject.GetComponent<Image>().enabled = true;
    }
}
