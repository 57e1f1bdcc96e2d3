using UnityEngine;

public class VideoBut : MonoBehaviour {

    public GameObject Re;

    void Start()
    {
        // Caches the object tagged "Save" that receives the reward request.
        Re = GameObject.FindGameObjectWithTag("Save");
        GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
    }

    public void Close()
    {
        Destroy(gameObject);
    }

    public void Go()
    {

        // Looked up again on every press, so a replaced "Save" object is still reached.
        Re = GameObject.FindGameObjectWithTag("Save");

        Re.gameObject.SendMessage("ShowRewar");

    }

    public void NoAAdsNow()
    {
    }
}
