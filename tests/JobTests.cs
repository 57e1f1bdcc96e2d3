/*
 * Each test starts a fresh Game, sometimes from a prefs file written by Game.Saved, and drives it
 * with text commands sent through Do. It then checks the printed output, the PlayerPrefs values
 * and the live objects. Fly steers the plane each frame by holding or releasing, and Crash taps
 * the backdrop, lets go and runs 120 frames so the game-over table is up. The tests must run one
 * at a time, because the engine and the scripts keep static state that each Game constructor
 * resets.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One short test for each job of the game, played through the example's scene.</summary>
public class JobTests
{
	[Fact]
	public void LaunchSeedsProgressThenLoadsIt()
	{
		// A launch with a new prefs path that holds no file yet. The asserts show that the
		// defaults were written and that NowPlane 1 spawns the Plane3KUKU plane.
		Game first = new Game();
		Assert.Equal(0, first.Pref("two"));
		Assert.Equal(1, first.Pref("NowPlane"));
		Assert.Equal("Plane3KUKU(Clone)", first.Plane.name);

		// adss 13 is the value a paid NoAds purchase writes in
		// RemoveAdsIsRefusedUnpaidAndAppliedPaid, and both tests then expect GameOverB32 to show
		// the green sprite.
		Game later = new Game(Game.Saved(("NowPlane", 3), ("Planes", 2), ("Money", 77), ("Best", 12), ("NowBack", 2), ("Backs", 2), ("Cityes", 2), ("adss", 13)));
		// The 30 frames let Start and the first updates run, so the show reflects the loaded
		// progress.
		string shown = later.Do("frames 30", "show");
		Assert.Contains("plane Plane1True(Clone)", shown);
		Assert.Contains("text Coins: 77", shown);
		Assert.Contains("text Best: 12", shown);
		Assert.Contains("backdrop west", shown);
		Assert.True(later.Named("World2").GetComponent<Button>().interactable);
		Assert.True(later.Named("ShopPlane3").GetComponent<Button>().interactable);
		Assert.Equal("green", later.Find<GameOverB32>().GetComponent<Image>().sprite.name);
	}

	[Fact]
	public void IdleMenuPinsThePlaneAndBlinksTapToStart()
	{
		Game game = new Game();
		float x = game.Plane.transform.position.x;
		// While the menu is idle, holding does not lift the plane: after 190 frames it sits at
		// exactly 3.15 although x has advanced. The camera's expected x is PlaneEm's x plus 8,
		// compared to 3 decimal places.
		string shown = game.Do("hold", "frames 190", "show");
		Assert.Equal(3.15f, game.Plane.transform.position.y);
		Assert.True(game.Plane.transform.position.x > x);
		Assert.Equal(game.Find<PlaneEm>().transform.position.x + 8, game.Find<MoveCam>().transform.position.x, 3);
		bool day = game.Find<BackRand>().GetComponent<SpriteRenderer>().sprite.name.EndsWith("Day");
		Assert.Contains("image TapToStart: " + (day ? "DaySpr" : "NightSpr"), shown);
	}

	[Fact]
	public void TapOnTheBackdropStartsARun()
	{
		Game game = new Game();
		// Five frames after the tap, Control.go is 2 and the body is no longer kinematic. Flying
		// 300 frames more must have spawned at least one Building.
		string shown = game.Do("tap Backdrop", "frames 5", "show");
		Assert.Equal(2, game.Plane.GetComponent<Control>().go);
		Assert.False(game.Plane.GetComponent<Rigidbody2D>().isKinematic);
		Assert.False(game.Named("Shop").activeSelf);
		Assert.Contains("text RoundScore: 0", shown);
		Assert.True(game.Find<FireControlKUKU>().GetComponent<ParticleSystem>().isPlaying);
		game.Fly(300);
		Assert.NotNull(game.Find<Building>());
	}

	[Fact]
	public void HoldingClimbsReleasingFallsUnderTheCeiling()
	{
		Game game = new Game();
		// Twenty held frames must lift the plane above the menu height of 3.15. The last hold of
		// 120 frames checks that it never goes above 11.83.
		game.Do("tap Backdrop", "hold", "frames 20");
		float high = game.Plane.transform.position.y;
		Assert.True(high > 3.15f);
		game.Do("release", "frames 20");
		Assert.True(game.Plane.transform.position.y < high);
		game.Do("hold", "frames 120");
		Assert.True(game.Plane.transform.position.y <= 11.83f);
	}

	[Fact]
	public void PassingABuildingScoresAndPicksUpItsCoin()
	{
		Game game = new Game();
		game.Do("tap Backdrop");
		while (game.Find<Coin>() == null) game.Fly(5);
		float coin = game.Find<Coin>().transform.position.x;
		while (game.Plane.transform.position.x < coin - 1) game.Fly(1);
		Assert.DoesNotContain("(Coin(Clone))", game.Log);
		game.Fly(10);
		string shown = game.Do("show");
		Assert.Contains("sound: Sound (Coin(Clone))", game.Log);
		Assert.Contains("text RoundScore: 1", shown);
		Assert.Contains("text Coins: 1", shown);
		Assert.Equal(1, game.Find<BestScore>().ScoreIs);
	}

	[Fact]
	public void HittingABuildingShowsTheGameOverTableAndSaves()
	{
		Game game = new Game(Game.Saved(("Money", 5), ("Best", 1)));
		game.Do("tap Backdrop");
		// With Best saved as 1, a score of at least 2 is a new best. For a score of 4, Money goes
		// from 5 to 9 and Best becomes 4.
		game.Fly(700);
		int score = game.Find<RoundScore>().playerscore;
		Assert.True(score >= 2);
		string shown = game.Do("hold", "frames 150", "show"); // into the top of the next building
		Assert.True(game.Plane.transform.position.y > -10.8f);
		Assert.Contains("text GameOverScore: " + score, shown);
		Assert.Contains("text GameOverBest: " + score, shown);
		Assert.Contains("text NewBest: " + score, shown);
		Assert.Contains("image Restart", shown);
		Assert.Equal(5 + score, game.Pref("Money"));
		Assert.Equal(score, game.Pref("Best"));
		Assert.Contains("leaderboard: best-score " + score, game.Do("click Records"));
	}

	[Fact]
	public void RestartRebuildsTheSceneAndKeepsProgress()
	{
		Game game = new Game(Game.Saved(("Money", 5)));
		game.Crash();
		// Holds the Save-tagged object from before the restart. Assert.Same and Assert.Single then
		// show that the same object survives the scene load and no second one is made.
		GameObject saves = GameObject.FindGameObjectWithTag("Save");
		string shown = game.Do("click Restart", "frames 30", "show");
		Assert.Equal(0, game.Plane.GetComponent<Control>().go);
		Assert.Equal(3.15f, game.Plane.transform.position.y);
		Assert.Same(saves, GameObject.FindGameObjectWithTag("Save"));
		Assert.Single(Engine.Objects, o => o.tag == "Save");
		Assert.Contains("text Coins: 5", shown);
		game.Do("tap Backdrop", "frames 5");
		Assert.Equal(2, game.Plane.GetComponent<Control>().go);
	}

	[Fact]
	public void ShopBuysWithEnoughCoinsAndSelectsOwnedPlanes()
	{
		Game game = new Game(Game.Saved(("Money", 75)));
		// With 75 coins, ShopPlane2 costs 35 (75 to 40), sets Planes 2 and NowPlane 3, and the
		// plane becomes Plane1True. ShopPlane3 then costs 35 more (40 to 5), so ShopPlane4 is
		// refused with the NOAUD sound and the NoMoney image.
		game.Do("frames 30", "tap Shop", "frames 2", "click ShopPlane2", "frames 2");
		Assert.Equal("Plane1True(Clone)", game.Plane.name);
		Assert.Equal(40, game.Pref("Money"));
		Assert.Equal(2, game.Pref("Planes"));
		Assert.Equal(3, game.Pref("NowPlane"));
		string refused = game.Do("click ShopPlane3", "frames 2", "click ShopPlane4", "frames 2", "show");
		Assert.Equal(5, game.Pref("Money"));
		Assert.Equal(3, game.Pref("Planes"));
		Assert.Contains("sound: NOAUD", refused);
		Assert.Contains("image NoMoney", refused);
		// ShopPlane1 is already owned, so clicking it only selects it again (NowPlane 1) and
		// leaves Money unchanged.
		game.Do("click ShopPlane1", "frames 2");
		Assert.Equal("Plane3KUKU(Clone)", game.Plane.name);
		Assert.Equal(1, game.Pref("NowPlane"));
	}

	[Fact]
	public void RandomModePicksAnOwnedPlaneOnEachLoad()
	{
		// Owning many planes and worlds gives Random mode something to choose from. Night is
		// folded into Day so both sprites of one world count once, and with the default seed of 1
		// the picks repeat from run to run.
		Game game = new Game(Game.Saved(("Planes", 9), ("Backs", 6), ("Cityes", 7)));
		game.Do("frames 30", "click Random", "frames 2");
		var planes = new System.Collections.Generic.HashSet<string>();
		var worlds = new System.Collections.Generic.HashSet<string>();
		for (int i = 0; i < 4; i++)
		{
			game.Crash();
			game.Do("click Restart", "frames 5");
			planes.Add(game.Plane.name);
			worlds.Add(game.Find<BackRand>().GetComponent<SpriteRenderer>().sprite.name.Replace("Night", "Day"));
		}
		Assert.True(planes.Count > 1);
		Assert.True(worlds.Count > 1);
	}

	[Fact]
	public void SoundAndMusicButtonsTurnThemOff()
	{
		Game game = new Game();
		// After the Sound click, a whole run prints no "sound:" line and Control.AllowSound is
		// false. Music is turned off mid-game, so the restarted scene plays no "sound: M" line
		// until Music is clicked again.
		game.Do("frames 30", "click Sound", "frames 2");
		Assert.NotNull(game.Named("Sound2"));
		string run = game.Do("tap Backdrop");
		game.Fly(400);
		Assert.DoesNotContain("sound:", run + game.Do("frames 1"));
		Assert.False(Control.AllowSound);
		game.Do("click Music", "release", "frames 120");
		Assert.DoesNotContain("sound: M", game.Do("click Restart", "frames 30"));
		Assert.Contains("sound: M", game.Do("click Music"));
	}

	[Fact]
	public void AchievementsAndBestScoreReachTheSignInService()
	{
		// With two backdrops and two cities owned, achievement1 is unlocked during the launch
		// itself, before any command, so it is already in the Log.
		Game game = new Game(Game.Saved(("Backs", 2), ("Cityes", 2), ("Best", 12)));
		Assert.Contains("achievement unlocked: achievement1", game.Log);
		game.Crash();
		Assert.Contains("achievements: achievement1", game.Do("click Achievements"));
		Assert.Contains("leaderboard: best-score 12", game.Do("click Records"));
	}

	[Fact]
	public void WatchingTheVideoGivesTwentyCoins()
	{
		Game game = new Game(Game.Saved(("Money", 3)));
		game.Crash();
		// Watching raises Money from 3 to 23. The Rew(Clone) object is gone after 400 more frames,
		// about 6.7 seconds at 60 frames a second.
		string watched = game.Do("click Video", "frames 2", "click Watch", "frames 10");
		Assert.Contains("ad service: showing rewardedVideo", watched);
		Assert.Contains("sound: BUYAUD", watched);
		Assert.Equal(23, game.Pref("Money"));
		Assert.NotNull(game.Named("Rew(Clone)"));
		game.Do("frames 400");
		Assert.Null(game.Named("Rew(Clone)"));
	}

	[Fact]
	public void InterstitialComesRoundUnlessAdsWereRemoved()
	{
		// With the default adss of 11, the first interstitial comes on run 13 to 24. With adss 13,
		// none shows in 24 runs, so RunsUntilAd returns 0.
		Assert.InRange(RunsUntilAd(new Game()), 13, 24);
		Assert.Equal(0, RunsUntilAd(new Game(Game.Saved(("adss", 13)))));
	}

	static int RunsUntilAd(Game game)
	{
		// Counts crash-and-restart cycles, up to 24. It returns the run whose crash output shows
		// the video ad, or 0 if no run does.
		for (int run = 1; run <= 24; run++)
		{
			if (game.Crash().Contains("ad service: showing video")) return run;
			game.Do("click Restart", "frames 5");
		}
		return 0;
	}

	[Fact]
	public void RemoveAdsIsRefusedUnpaidAndAppliedPaid()
	{
		Game game = new Game();
		game.Crash();
		// The Game constructor leaves Store.Paid false, so the purchase is logged as unpaid and
		// adss stays 11. Once Paid is true, the same click writes 13, turns GameOverB32 green and
		// shows Thanks(Clone), which a tap removes.
		Assert.Contains("purchase of noads: unpaid", game.Do("click NoAds", "frames 2", "click BuyNoAds", "frames 2"));
		Assert.Equal(11, game.Pref("adss"));
		UnityEngine.Purchasing.Store.Paid = true;
		game.Do("click BuyNoAds", "frames 2");
		Assert.Equal(13, game.Pref("adss"));
		Assert.Equal("green", game.Find<GameOverB32>().GetComponent<Image>().sprite.name);
		Assert.NotNull(game.Named("Thanks(Clone)"));
		game.Do("tap Thanks", "frames 1");
		Assert.Null(game.Named("Thanks(Clone)"));
	}

	[Fact]
	public void ShareHandsOnTheBestScore()
	{
		Game game = new Game(Game.Saved(("Best", 12)));
		game.Crash();
		// The regex only requires the mailto link to contain the saved best of 12 somewhere after
		// "mailto:".
		Assert.Matches("open URL: mailto:.*12", game.Do("click Share"));
	}

	[Fact]
	public void GameOverWritesThePlanesRecordAndLaysOutANewBest()
	{
		Game game = new Game();
		game.Do("tap Backdrop");
		// Fresh prefs hold Best 0, so any positive score is a new best. That is why the expected
		// layout puts NewBest at y 4 and BestScore at -6.79.
		game.Fly(500);
		int score = game.Find<RoundScore>().playerscore;
		Assert.True(score > 0);
		string shown = game.Do("release", "frames 120", "show");
		Assert.Contains("text RecordPlane1: " + score, shown);
		Assert.Equal(4, game.Find<NewBest>().transform.position.y);
		Assert.Equal(-6.79f, game.Find<BestScore>().transform.position.y);
	}
}
