/*
 * The sprite shows the static Ads flag, red while it is true and green while it is false. Inst
 * spawns VideoBut only when Ads is true. Because Ads is static, its value is shared by every
 * instance.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
public class GameOverB32 : MonoBehaviour
{
    public GameObject VideoBut;
    public static bool Ads;
    public Sprite green;
    public Sprite red;
    void Start()
    {
        // Only the green case is set here; when Ads is true the Image keeps the sprite it already
        // has.
        if(!Ads)
        {
            gameObject.GetComponent<Image>().sprite = green;

        }

        gameObject.GetComponent<Image>().enabled = false;
        
    }
    public void Inst()
    {
        if(Ads)
        {
            Instantiate(this.VideoBut, new Vector2(0, 0), this.VideoBut.transform.rotation);

        }
    }
    public IEnumerator Go()
    {
        yield return new WaitForSeconds(0.4f);
        gameObject.GetComponent<Image>().enabled = true;
    }

    public void NoAdsNow()
    {
        Ads = false;
        gameObject.GetComponent<Image>().sprite = green;
    }
    public void YAdsNow()
    {

        Ads = true;
        gameObject.GetComponent<Image>().sprite = red;
    }
}
