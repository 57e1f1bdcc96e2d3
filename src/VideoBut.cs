/*
 * Popup canvas whose buttons close it, ask the object tagged Save to show a reward through
 * SendMessage, or buy ad removal.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class VideoBut : MonoBehaviour {

    public GameObject Re;
    public GameObject Thanks;

    void Start()
    {
        Re = GameObject.FindGameObjectWithTag("Save");
        GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
    }

    public void Close()
    {
        Destroy(gameObject);
    }

    public void Go()
    {

        // The tagged lookup is repeated here, so the object currently tagged Save gets the message
        // even if Re has changed since Start.
        Re = GameObject.FindGameObjectWithTag("Save");

        Re.gameObject.SendMessage("ShowRewar");

    }

    /// <summary>
    /// The remove-ads purchase: once paid, ads are off for good and a thanks popup shows.
    /// </summary>
    public void NoAAdsNow()
    {
        Store.Purchase("noads", paid =>
        {
            if (paid)
            {
                // Both the Save and NoAds tagged objects must exist in the scene to receive
                // NoAdsNow.
                GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("NoAdsNow");
                GameObject.FindGameObjectWithTag("NoAds").gameObject.SendMessage("NoAdsNow");
                Instantiate(Thanks, new Vector2(0, 0), Thanks.transform.rotation).SendMessage("Go");
            }
        });
    }
}
