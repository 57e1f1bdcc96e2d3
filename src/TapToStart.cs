/*
 * Blinks this object's UI Image on and off after a two-second delay, picking the day or night
 * sprite each cycle, until No clears allow.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TapToStart : MonoBehaviour 
{
    public bool allow = true;
    public bool Day;
    public Sprite DaySpr;
    public Sprite NightSpr;



	IEnumerator Start () 
    {
        yield return new WaitForSeconds(2);
        StartBlinking2();
	}

    IEnumerator StartBlinking()
    {
            if (allow)
            {
                yield return new WaitForSeconds(0.8f);
                // allow is checked again because No may be called during the wait, after which the
                // image stays hidden.
                if(allow)
                gameObject.GetComponent<Image>().enabled = true;
                yield return new WaitForSeconds(0.8f);

                gameObject.GetComponent<Image>().enabled = false; 

                // Calling back through StartBlinking2 gives a 1.6-second on/off cycle and rereads
                // Day, so Dayn or Night take effect on the next cycle.
                StartBlinking2();
            }
    }

    public void StartBlinking2()
    {
        var asd = true;
        if (allow)
        {
            
                
                if (Day == asd)
                gameObject.GetComponent<Image>().sprite = DaySpr;
                else
                gameObject.GetComponent<Image>().sprite = NightSpr;

            StartCoroutine(StartBlinking());
        }
    }

    public void No()
    {
        allow = false;
    }

    public void Dayn()
    {
        Day = true;
    }

    public void Night()
    {
        Day = false;
    }
}
