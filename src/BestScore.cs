/*
 * Counts the session score, shows the best score on this Text and reports it to the object tagged
 * "Save" with SetRecord. Score adds one per call. Dead compares the count with the stored best
 * and, when it is beaten, updates the static best, the text and the "NewBest" object. Start and
 * You put this text and BestField at two fixed heights.
 */
using UnityEngine;
using UnityEngine.UI;


public class BestScore : MonoBehaviour {
	
	/// <summary>
	/// Static, so every instance shares the best score and it survives scene reloads.
	/// </summary>
	public static int fb;
	
	public int ScoreIs;
	public GameObject NewBest;
	public GameObject BestField;
    public GameObject Save;
    public int OldB;
    public GameObject GOT;

    public void LoadBest(int OldB) 
	{
		fb = OldB;
		gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty + fb; 
        GOT.gameObject.SendMessage("BestIs", fb);
        GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("SetRecord", fb);
    }
		
	void Start ()
	{
		float b = -7.09f; 
        Vector3 tempP = gameObject.transform.position;
        tempP.y = b;
        gameObject.transform.position = tempP;
			
		float b2 = -7.11f; 
        Vector3 tempP2 = BestField.gameObject.transform.position;
        tempP2.y = b2;
        BestField.gameObject.transform.position = tempP2;
			
		gameObject.GetComponent<Text>().text = string.Empty + fb; 
			
		BestField = GameObject.FindGameObjectWithTag("BestField");
		NewBest = GameObject.FindGameObjectWithTag("NewBest");
    }
		
	public void setbe()
	{
		GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("SetRecord", fb);
    }
		
	public void Score()
	{
		ScoreIs++;
	}
		
	public void Dead()
	{
		GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("SetRecord", fb);
        // The test is strictly greater, so a tie keeps the old best: with a best of 5, a score of
        // 5 changes nothing, while a score of 6 sets the best to 6.
        if (ScoreIs > fb) 
		{
			fb = ScoreIs;
			Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("BestIs", fb);
            GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("SetRecord", fb);
            gameObject.GetComponent<Text>().text = string.Empty + fb;
			NewBest.gameObject.SendMessage("Yes", fb);
		}
	}
		
	public void You ()
	{
		float b = -6.79f; 
        Vector3 tempP = gameObject.transform.position;
        tempP.y = b;
        gameObject.transform.position = tempP;
			
		float b2 = -6.81f; 
        Vector3 tempP2 = BestField.gameObject.transform.position;
        tempP2.y = b2;
        BestField.gameObject.transform.position = tempP2;
	}
}
