/*
 * Animates a logo Image by switching between sprites K2 and K1 in 0.14-second steps. Change runs
 * one cycle and sets yes when it ends, and Update starts a new cycle while Can is true. Stop
 * freezes the logo on K3, GoOn lets the cycle resume, and StartStop switches between the two.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
public class Logo : MonoBehaviour
{
    public Sprite K1;
    public Sprite K2;
    public Sprite K3;
    public bool yes = false;
    public bool Can = true;
    void Start()
    {
        StartCoroutine(Change());

    }
    public IEnumerator Change()
    {

        // Clearing yes first keeps Update from starting more cycles on later frames while this one
        // is still running.
        yes = false;
        if (Can)
        {
            gameObject.GetComponent<Image>().sprite = K2;

        }
        yield return new WaitForSeconds(0.14f);
        if (Can)
        {
            gameObject.GetComponent<Image>().sprite = K1;

        }
        yield return new WaitForSeconds(0.14f);
        if (Can)
        {
            gameObject.GetComponent<Image>().sprite = K2;

        }
        yield return new WaitForSeconds(0.14f);
        if (Can)
        {
            gameObject.GetComponent<Image>().sprite = K1;

        }
        yield return new WaitForSeconds(0.02f);
        yes = true;
    }

    void Update()
    {
        if (yes)
        {
            if (Can)
            {
                StartCoroutine(Change());

            }
        }

    }
    public void StartStop()
    {

        if (Can)
        {
            Stop();
        }
        else
        {
            GoOn();
        }
    }
    public void Stop()
    {

        Can = false;
        gameObject.GetComponent<Image>().sprite = K3;

    }

    public void GoOn()
    {
        Can = true;

    }
}
