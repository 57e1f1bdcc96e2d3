using UnityEngine;

/// <summary>
/// Shares the best score: GameOverTable hands it over with Scored, and the share button calls Press.
/// </summary>
public class Share : MonoBehaviour
{
	public int Score;

	public void Scored(int Score)
	{
		this.Score = Score;
	}

	public void Press()
	{
		Application.OpenURL("mailto:?body=" + System.Uri.EscapeDataString("My best score in the plane game is " + Score + "!"));
	}
}
