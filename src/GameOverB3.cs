/*
 * At Start this hides its own Image, the Text on m1 and the Image on m2. Go reveals all three
 * together after 0.4 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
public class GameOverB3 : MonoBehaviour
{
    public GameObject m1;
    public GameObject m2;
    public GameObject VideoBut;
    void Start()
    {

        gameObject.GetComponent<Image>().enabled = false;
        m1.gameObject.GetComponent<Text>().enabled = false;
        m2.gameObject.GetComponent<Image>().enabled = false;
    }
    public void Inst()
    {
        // Each call spawns another copy of VideoBut at the origin, using the prefab's own
        // rotation.
        Instantiate(this.VideoBut, new Vector2(0, 0), this.VideoBut.transform.rotation);
    }
    public IEnumerator Go()
    {

        yield return new WaitForSeconds(0.4f);
        gameObject.GetComponent<Image>().enabled = true;
        m1.gameObject.GetComponent<Text>().enabled = true;
        m2.gameObject.GetComponent<Image>().enabled = true;
    }
}
