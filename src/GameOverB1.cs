/*
 * The Image starts hidden and reappears 0.4 seconds into the Go coroutine. Call forwards a Press
 * message to the Share object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
public class GameOverB1 : MonoBehaviour
{
    public GameObject Share;

    void Start()
    {

        gameObject.GetComponent<Image>().enabled = false;
    }
    public void Call()
    {
        Share.gameObject.SendMessage("Press");
    }
    public IEnumerator Go()
    {
        yield return new WaitForSeconds(0.4f);
        gameObject.GetComponent<Image>().enabled = true;

    }
}
