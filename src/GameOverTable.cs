/*
 * Score writes the current score to T1, raises the static BestSC if it is beaten, writes BestSC to
 * T2 and sends it to Share as Scored. Go makes the panel's Images and Texts visible.
 */
using UnityEngine;
using UnityEngine.UI;
public class GameOverTable : MonoBehaviour
{
    public GameObject T1;
    public GameObject T2;
    public GameObject But;
    public int SC;
    public int SCr;
    public static int BestSC;
    public int OldB;
    public GameObject Share;
    /// <summary>
    /// Overwrites BestSC outright, even with a lower value. The parameter hides the OldB field.
    /// </summary>
    public void BestIs(int OldB)
    {
        BestSC = OldB;

    }

    void Start()
    {
      
        gameObject.GetComponent<Image>().enabled = false;
        SCr = 0;
    }
    public void Go()
    {
        gameObject.GetComponent<Image>().enabled = true;
        T1.gameObject.GetComponent<Text>().enabled = true;
        T2.gameObject.GetComponent<Text>().enabled = true;
        But.gameObject.GetComponent<Image>().enabled = true;
    }

    public void Score(int SC)
    {
        
        SCr = SC;
        T1.gameObject.GetComponent<Text>().text = "" + SCr;
        // Example: with BestSC at 12, a score of 15 makes both texts read 15. A score of 9 sets T1
        // to 9 and leaves T2 at 12.
        if (SCr > BestSC)
        {
            BestSC = SCr;

        }
        T2.gameObject.GetComponent<Text>().text = "" + BestSC;
        Share.gameObject.SendMessage("Scored", BestSC);
    }
    public void ScoreFinal()
    {
        Score(GameObject.FindGameObjectWithTag("Plane").GetComponent<Control>().SC);
    }
}
