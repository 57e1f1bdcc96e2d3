using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Sits on the Saves object beside Save and answers what is sent there for outside services: ads
/// (interstitial and rewarded video), the sign-in service's achievements and leaderboard.
/// </summary>
public class Services : MonoBehaviour
{
	public string Leaderboard;
	public string Achiv1;
	public string Achiv2;
	public string Achiv3;
	public string Achiv4;
	public string Achiv5;
	public string Achiv6;
	public GameObject Rew;
	public int ads;

	/// <summary>
	/// Signs in; once signed in, the achievements and the best score are sent again.
	/// </summary>
	void Start()
	{
		Social.localUser.Authenticate(success =>
		{
			if (success)
			{
				GameObject.FindGameObjectWithTag("BACKTAG").gameObject.SendMessage("setach");
				GameObject.FindGameObjectWithTag("Best").gameObject.SendMessage("setbe");
			}
		});
	}

	/// <summary>
	/// 13 means ads were removed.
	/// </summary>
	public void LoadStates(int ads)
	{
		this.ads = ads;
	}

	public void Show()
	{
		if (ads != 13)
			Advertisement.Show("video", new ShowOptions());
	}

	public void CheckRe()
	{
		GameObject.FindGameObjectWithTag("Plane").gameObject.SendMessage(Advertisement.IsReady("rewardedVideo") ? "Rewach" : "NoRewach");
	}

	/// <summary>
	/// Only a video played to the end gives the reward: 20 coins, the buy sound and the reward popup.
	/// </summary>
	public void ShowRewar()
	{
		Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = result =>
		{
			if (result == ShowResult.Finished)
			{
				GameObject.FindGameObjectWithTag("CoinsUI").gameObject.SendMessage("Reward");
				GameObject.FindGameObjectWithTag("GameObject").gameObject.SendMessage("Rewa");
				Instantiate(Rew, new Vector2(0, 0), Rew.transform.rotation);
			}
		} });
	}

	public void NoAdsNow()
	{
		ads = 13;
	}

	public void SetRecord(int Best)
	{
		Social.ReportScore(Best, Leaderboard, success => { });
	}

	public void ShowRecords()
	{
		Social.ShowLeaderboardUI();
	}

	public void ShowAchivs()
	{
		Social.ShowAchievementsUI();
	}

	void GetAchiv(string Id)
	{
		Social.ReportProgress(Id, 100, success => { });
	}

	public void GetAchiv1() { GetAchiv(Achiv1); }
	public void GetAchiv2() { GetAchiv(Achiv2); }
	public void GetAchiv3() { GetAchiv(Achiv3); }
	public void GetAchiv4() { GetAchiv(Achiv4); }
	public void GetAchiv5() { GetAchiv(Achiv5); }
	public void GetAchiv6() { GetAchiv(Achiv6); }
}
