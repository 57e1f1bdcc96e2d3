/*
 * Keeps player progress in PlayerPrefs, and on Start it pushes the stored values to other scene
 * objects through SendMessage. A first run is detected when the key named in key2 is missing; it
 * then writes default values and that marker key before loading. Setter methods, called by
 * message, update private copies of the values. Some of them write their key at once, while others
 * change only memory until savestuff writes every copy together. Each plane-unlock method sets
 * Planes to a fixed count and saves at once.
 */
using System;
using UnityScript.Steps;
using UnityScript.Lang;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using Boo.Lang.Runtime;
using Boo.Lang;

[Serializable]
public class Save : MonoBehaviour
{

	/// <summary>
	/// Stored under "Money". Only ScoreIs and loadstuff change it, and only savestuff writes it.
	/// </summary>
	private int Money;

	/// <summary>
	/// Count of unlocked planes. It starts at 1, and the unlock methods set it to a value from 2
	/// through 9.
	/// </summary>
	private int Planes;

	public GameObject MoneyTable;

	public GameObject PlaneRand;

	public GameObject BACK;

	public GameObject BestText;

	private int Backs;

	public int WhtBackNow;

	private int BestNow;

	public int Best;

	private int WhtBackNow2;

	public int WhtPlaneNow;

	private int WhtPlaneNow2;

	public int HowMuchB;

	private int OldPers;

	public int Pers;

	private int Cityes;

	public int HMCityess;

	public GameObject NewBest;

	private int FirstTime;

	public string key;

	public string key2;

	public int ads;

	public GameObject Butt2;

	public int HMNoMonets;

	public Save()
	{
		Planes = 1;
		Backs = 1;
		WhtBackNow2 = 1;
		WhtPlaneNow2 = 1;
		OldPers = 1;
		Cityes = 1;
		key2 = "two";
	}

	public virtual void NoAdsNow()
	{
		// 13 is the value loadstuff checks for before it sends NoAdsNow to the NoAds button; the
		// first-run default is 11.
		ads = 13;
		PlayerPrefs.SetInt("adss", ads);
	}

	public virtual void PersNow(int Pers)
	{
		OldPers = Pers;
		PlayerPrefs.SetInt("Pers", OldPers);
	}

	/// <summary>
	/// Changes only memory; the count reaches PlayerPrefs under "Backs" on the next savestuff call.
	/// </summary>
	public virtual void HMBacks(int Backs)
	{
		HowMuchB = Backs;
	}

	public virtual void HMCityes(int Cityes)
	{
		HMCityess = Cityes;
	}

	public virtual void HMNoMon(int NoMonets)
	{
		HMNoMonets = NoMonets;
		PlayerPrefs.SetInt("NoMonets", HMNoMonets);
	}

	/// <summary>
	/// Changes only memory; Money is written under "Money" on the next savestuff call.
	/// </summary>
	public virtual void ScoreIs(int Score)
	{
		Money = Score;
	}

	public virtual void NowBack(int WhtBackNow)
	{
		WhtBackNow2 = WhtBackNow;
		PlayerPrefs.SetInt("NowBack", WhtBackNow2);
	}

	public virtual void NowPlane(int WhtPlaneNow)
	{
		WhtPlaneNow2 = WhtPlaneNow;
		PlayerPrefs.SetInt("NowPlane", WhtPlaneNow2);
	}

	public virtual void BestIs(int Best)
	{
		BestNow = Best;
		PlayerPrefs.SetInt("Best", BestNow);
	}

	/// <summary>
	/// Writes every stored copy at once, so values from HMBacks, HMCityes and ScoreIs are persisted
	/// only here; ads is not written by this method.
	/// </summary>
	public virtual void savestuff()
	{
		PlayerPrefs.SetInt("Pers", OldPers);
		PlayerPrefs.SetInt("NowBack", WhtBackNow2);
		PlayerPrefs.SetInt("NowPlane", WhtPlaneNow2);
		PlayerPrefs.SetInt("Money", Money);
		PlayerPrefs.SetInt("Planes", Planes);
		PlayerPrefs.SetInt("Backs", HowMuchB);
		PlayerPrefs.SetInt("Cityes", HMCityess);
		PlayerPrefs.SetInt("Best", BestNow);
		PlayerPrefs.SetInt("NoMonets", HMNoMonets);
	}

	public virtual void Start()
	{
		// key2 starts as "two", and that key's presence in PlayerPrefs shows the defaults were
		// already written.
		if (PlayerPrefs.HasKey(key2))
			loadstuff();
		else
		{
			PlayerPrefs.SetInt("Pers", 0);
			PlayerPrefs.SetInt("NowBack", 1);
			PlayerPrefs.SetInt("NowPlane", 1);
			PlayerPrefs.SetInt("Money", 0);
			PlayerPrefs.SetInt("Planes", 1);
			PlayerPrefs.SetInt("Backs", 1);
			PlayerPrefs.SetInt("Cityes", 1);
			PlayerPrefs.SetInt("Best", 0);
			// The marker is written along with the defaults, so later launches take the loadstuff
			// branch.
			PlayerPrefs.SetInt(key2, 0);
			PlayerPrefs.SetInt("adss", 11);
			PlayerPrefs.SetInt("NoMonets", 11);
			loadstuff();
		}
	}

	public virtual void loadstuff()
	{
		// Every tagged object looked up here must exist when this runs, since each result is used
		// without a null check.
		this.NewBest = GameObject.FindGameObjectWithTag("NewBest");
		this.BACK = GameObject.FindGameObjectWithTag("BACKTAG");
		MoneyTable = GameObject.FindGameObjectWithTag("CoinsUI");
		this.PlaneRand = GameObject.FindGameObjectWithTag("GameObject");
		BestText = GameObject.FindGameObjectWithTag("Best");
		this.NewBest.gameObject.SendMessage("Old", PlayerPrefs.GetInt("Pers"));
		BestText.gameObject.SendMessage("LoadBest", PlayerPrefs.GetInt("Best"));
		MoneyTable.gameObject.SendMessage("LoadScore", PlayerPrefs.GetInt("Money"));
		this.PlaneRand.gameObject.SendMessage("OldPlaneNow", PlayerPrefs.GetInt("NowPlane"));
		this.PlaneRand.gameObject.SendMessage("LoadPlanes", PlayerPrefs.GetInt("Planes"));
		this.PlaneRand.gameObject.SendMessage("LoadCityes", PlayerPrefs.GetInt("Cityes"));
		this.PlaneRand.gameObject.SendMessage("LoadMon", PlayerPrefs.GetInt("NoMonets"));
		// LoadStates goes to this same game object, so another component on it receives the ads
		// value.
		gameObject.SendMessage("LoadStates", PlayerPrefs.GetInt("adss"));
		this.BACK.gameObject.SendMessage("OldBackNow", PlayerPrefs.GetInt("NowBack"));
		this.BACK.gameObject.SendMessage("LoadBacks", PlayerPrefs.GetInt("Backs"));
		// The private copies are refreshed from PlayerPrefs after the messages go out, so a later
		// savestuff writes back the same values unless a setter changes them.
		WhtBackNow2 = PlayerPrefs.GetInt("NowBack");
		WhtPlaneNow2 = PlayerPrefs.GetInt("NowPlane");
		BestNow = PlayerPrefs.GetInt("Best");
		Planes = PlayerPrefs.GetInt("Planes");
		Money = PlayerPrefs.GetInt("Money");
		HowMuchB = PlayerPrefs.GetInt("Backs");
		HMCityess = PlayerPrefs.GetInt("Cityes");
		OldPers = PlayerPrefs.GetInt("Pers");
		ads = PlayerPrefs.GetInt("adss");
		// Both branches look up the NoAds object, and only the message sent differs.
		if (ads == 13)
		{
			Butt2 = GameObject.FindGameObjectWithTag("NoAds");
			Butt2.gameObject.SendMessage("NoAdsNow");
		}
		else
		{
			Butt2 = GameObject.FindGameObjectWithTag("NoAds");
			Butt2.gameObject.SendMessage("YAdsNow");
		}
		HMNoMonets = PlayerPrefs.GetInt("NoMonets");
	}

	public virtual void TPlane()
	{
		// Sets the unlock count to a fixed value rather than adding to it, and persists every
		// value at once.
		Planes = 2;
		savestuff();
	}

	public virtual void FiPlane()
	{
		Planes = 3;
		savestuff();
	}

	public virtual void SPlane()
	{
		Planes = 4;
		savestuff();
	}

	public virtual void FPlane()
	{
		Planes = 5;
		savestuff();
	}

	public virtual void SiPlane()
	{
		Planes = 6;
		savestuff();
	}

	public virtual void SePlane()
	{
		Planes = 7;
		savestuff();
	}

	public virtual void EPlane()
	{
		Planes = 8;
		savestuff();
	}

	public virtual void NPlane()
	{
		Planes = 9;
		savestuff();
	}

	public virtual void Main()
	{
	}

}
