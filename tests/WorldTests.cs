using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs 9 (worlds), 15 (win ending) and 16 (plane extras), played through the example's scene.</summary>
public class WorldTests
{
	[Fact]
	public void SpecialBuildingUnlocksTheNextWorldToChoose()
	{
		Game game = new Game();
		game.Do("tap Backdrop");
		game.Fly(1200); // past the special building, the 8th slot of world 1
		game.Do("frames 300"); // let go: the crash saves the progress
		Assert.Contains("sign-in service: achievement unlocked: achievement1", game.Log);
		Assert.Equal(2, game.Pref("Backs"));
		Assert.Equal(2, game.Pref("Cityes"));

		Game next = new Game(game.Prefs);
		next.Do("click Shop");
		string refused = next.Do("click World3", "show"); // dinos: its button is the next one, still locked
		Assert.DoesNotContain("no button", refused);
		Assert.Contains("backdrop pizzacity", refused);
		Assert.Equal(1, next.Pref("NowBack"));
		Assert.Contains("backdrop west", next.Do("click World2", "show"));
		Assert.Equal(2, next.Pref("NowBack"));
	}

	[Fact]
	public void PassingSlot44OfTheLastWorldWinsTheGame()
	{
		Game game = new Game(Game.Saved(("Cityes", 6), ("Backs", 6), ("NowBack", 6)));
		game.Do("tap Backdrop");
		game.Fly(5000); // slot 44 comes at about frame 4870
		Assert.Equal(7, game.Pref("Cityes"));
		Assert.Equal(CoinsUiJav.playerscore, game.Pref("Money"));
		Assert.DoesNotContain("achievement6", game.Log);
		game.Fly(600); // 8 s after YouWin
		Assert.Contains("sign-in service: achievement unlocked: achievement6", game.Log);
		string end = game.Do("frames 2000", "show");
		Assert.Contains(", -11.61, -5.00)", end); // landed
		Assert.Contains("text WinText1: YOU WIN!", end);
		Assert.Contains("text WinText2: THANKS FOR PLAYING", end);
		int score = game.Plane.GetComponent<Control>().SC; // beats the saved best, 0
		Assert.Contains("is%20" + score + "%21", game.Do("click Share"));
	}

	[Fact]
	public void Plane1OnTheMoonShowsItsSignAndTrailUnderMoonGravity()
	{
		Game game = new Game(Game.Saved(("Backs", 6), ("NowBack", 6)));
		Func<string[]> trails = () => Engine.Objects.Where(o => o.tag.StartsWith("PlaneFire") && o.GetComponent<ParticleSystem>().isPlaying).Select(o => o.tag).ToArray();
		Assert.Empty(trails());
		game.Do("tap Backdrop");
		Assert.Equal(new[] { "PlaneFireKUKU" }, trails());
		Assert.Equal(3.18f, game.Plane.GetComponent<Rigidbody2D>().gravityScale);
		SpriteRenderer sign = game.Plane.GetComponent<Control>().KUKUHelp.GetComponent<SpriteRenderer>();
		string seen = "";
		for (int i = 0; i < 1200; i++)
		{
			game.Fly(1);
			seen += sign.enabled ? "1" : "0";
		}
		Assert.Matches("01+0", seen); // the sign comes up, then goes away again
	}

	[Fact]
	public void Plane9DropsPresentsWhileFlying()
	{
		Game game = new Game(Game.Saved(("Planes", 9), ("NowPlane", 9)));
		game.Do("tap Backdrop");
		game.Fly(600);
		Assert.Contains(Engine.Objects, o => o.GetComponent<Gift>() != null);
	}

	[Fact]
	public void Plane8SurvivesElevenHitsAndDiesOnTheTwelfth()
	{
		Game game = new Game(Game.Saved(("Planes", 8), ("NowPlane", 8)));
		Control plane = game.Plane.GetComponent<Control>();
		game.Do("tap Backdrop", "hold", "frames 620"); // at the ceiling every building's top hits it, one each 50 frames
		Assert.Equal(5.5f, plane.SM);
		Assert.DoesNotContain("GameOverTable", game.Do("show"));
		Assert.Contains("image GameOverTable", game.Do("frames 150", "show"));
	}
}
