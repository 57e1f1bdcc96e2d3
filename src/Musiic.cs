 /*
  * Plays one of four clips, chosen at random by Music, with S tracking whether sound is on and
  * Sound switching it on or off. Each scene load points the Canvas at the new main camera. When
  * Win has set allow to 13, the next load picks a fresh clip, shows the Canvas again, plays the
  * clip if sound is on and resets allow to 1.
  */
 using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Musiic : MonoBehaviour
{
    public AudioClip M1;
    public AudioClip M2;
    public AudioClip M3;
    public AudioClip M4;
    public bool S = true;
    public AudioClip MW;
    public int MR;
    public int allow;
    public AudioSource audi;

    void Start()
    {
        allow = 1;
        audi = GetComponent<AudioSource>();
        GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>() as Camera;
        Music();
        GetComponent<AudioSource>().PlayOneShot(MW, 0.5f);




    }
    IEnumerator OnLevelWasLoaded()
    {
        GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>() as Camera;
        if (allow == 13)
        {
            Music();
            GetComponent<Canvas>().enabled = true;
            if (S)
                GetComponent<AudioSource>().PlayOneShot(MW, 0.5f);
            allow = 1;
        }
        else if (!audi.isPlaying)

        {
            if (S)
            {
                // When nothing is playing and sound is on, the first Sound call turns sound off
                // and the second turns it back on, which picks a new clip and plays it.
                Sound(); yield return new WaitForSeconds(0.03f); Sound();
            }

        }
    }
    public void Sound()
    {
        if (S)
        {
            if (allow != 13)
                GetComponent<AudioSource>().Stop();
            S = false;

        }
        else if (!S)
        {
            Music();
            if (allow != 13)
                GetComponent<AudioSource>().PlayOneShot(MW, 0.5f);
            S = true;
        }


    }
    public void Music()
    {
        // With int bounds Range excludes the upper one, so MR is 1 to 4 and one of the branches
        // below always matches.
        MR = UnityEngine.Random.Range(1, 5);
        if (MR == 1)
        {
            MW = M1;

        }
        else if (MR == 2)
        {
            MW = M2;
        }
        else if (MR == 3)
        {
            MW = M3;
        }
        else if (MR == 4)
        {
            MW = M4;
        }

    }

    public void Win()
    {
        GetComponent<AudioSource>().Stop();
        allow = 13;
        GetComponent<Canvas>().enabled = false;
    }
}
