using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Type = System.Type;

/// <summary>
/// The game scene (build index 1) and its prefabs, built in code as the Unity scene and prefab files
/// held them (../shared/SCENE.md maps them): the tagged objects with their scripts and engine
/// components, the inspector references the scripts read, and the button wiring. Art and sounds are
/// blank placeholders named after their field, but for the backdrop sprites whose names the code
/// compares.
/// </summary>
public static class GameScene
{
	/// <summary>The UI buttons a player can press with `click NAME`.</summary>
	public static readonly string[] ClickNames =
	{
		"Shop", "ShopPlane1", "ShopPlane2", "ShopPlane3", "ShopPlane4", "ShopPlane5", "ShopPlane6", "ShopPlane7",
		"ShopPlane8", "ShopPlane9", "World1", "World2", "World3", "World4", "World5", "World6", "ShopBack", "Rate",
		"RateBack", "Random", "Sound", "Music", "Restart", "Share", "Video", "Watch", "NoAds", "BuyNoAds", "Close",
		"Achievements", "Records"
	};

	/// <summary>The objects a player can tap with `tap NAME` (OnMouseDown).</summary>
	public static readonly string[] TapNames = { "Backdrop", "Shop", "Rate", "Thanks" };

	const float Gap = 3.711431f;

	public static void Build()
	{
		// ---- prefabs: effects, coins, buildings, world sections, clouds ----
		GameObject boomFire = Prefab("BoomFire", null, null, typeof(ParticleSystem), typeof(Light), typeof(NewBehaviourScript));
		GameObject boomFire2 = Prefab("BoomFire2", null, null, typeof(ParticleSystem));
		GameObject boomFireAlien = Prefab("BoomFire2ALIEN", null, null, typeof(ParticleSystem));
		GameObject bb = Prefab("BB", null, null, typeof(ParticleSystem), typeof(Bombs2));

		GameObject coin = Prefab("Coin", null, null, typeof(SpriteRenderer), typeof(Animator), typeof(AudioSource), typeof(Coin));
		coin.GetComponent<Coin>().animator = coin.GetComponent<Animator>();
		GameObject coinFi = Prefab("CoinFi", null, null, typeof(SpriteRenderer), typeof(AudioSource), typeof(CoinFi));
		GameObject coin2 = Prefab("Coin2", null, null, typeof(SpriteRenderer), typeof(AudioSource), typeof(Coin2));

		GameObject environ = Obj("EnvironNear", "GameObject", null, typeof(Environment), typeof(PlaneRand), typeof(Scene2), typeof(AudioSource));
		Environment env = environ.GetComponent<Environment>();
		foreach (FieldInfo f in Fields(env))
		{
			if (f.Name.StartsWith("Building"))
			{
				// Two trigger columns 4.45 wide, above and below an open gap of ±Gap around the root.
				GameObject b = Prefab(f.Name, null, null, typeof(SpriteRenderer), f.Name.StartsWith("Building2") ? typeof(Building2) : typeof(Building));
				Box(b, 4.45f, 30, 0, -Gap - 15, true);
				Box(b, 4.45f, 30, 0, Gap + 15, true);
				if (b.GetComponent<Building>() != null)
				{
					b.GetComponent<Building>().Coin = coin;
					b.GetComponent<Building>().CoinFi = coinFi;
				}
				else
					b.GetComponent<Building2>().Coin2 = coin2;
				f.SetValue(env, b);
			}
			else if (new[] { "city", "west", "mediev", "dinos", "zima", "moon" }.Any(w => f.Name.StartsWith(w)))
				f.SetValue(env, Prefab(f.Name, null, null, typeof(SpriteRenderer), typeof(CityStart)));
		}
		env.Env = env.cityD1;
		env.Env2 = env.cityD2;
		env.Env3 = env.cityD3;
		env.FireTown = Prefab("FireTown", null, null, typeof(ParticleSystem));
		env.FireBuild = Prefab("FireBuild", null, null, typeof(ParticleSystem));

		// ---- camera, plane spawn point, backdrop ----
		GameObject planeEm = Obj("PlaneEm", "PlaneEm", null, typeof(PlaneEm));
		GameObject cam = At(Obj("Main Camera", "MainCamera", null, typeof(Camera), typeof(MoveCam)), 8, 0, -10);
		cam.GetComponent<MoveCam>().planeeEm = planeEm.transform;

		GameObject back = At(Obj("Backdrop", "BACKTAG", null, typeof(SpriteRenderer), typeof(AudioSource), typeof(BackRand), typeof(BackTouch)), 8, 0, 20);
		Box(back, 80, 40, 0, 0, false);
		BackRand br = back.GetComponent<BackRand>();
		br.city1 = Engine.NewSprite("pizzacityDay");
		br.city3 = Engine.NewSprite("pizzacityNight");
		br.west1 = Engine.NewSprite("westDay");
		br.west3 = Engine.NewSprite("westNight");
		br.mediev1 = Engine.NewSprite("medievDay");
		br.mediev3 = Engine.NewSprite("medievNight");
		br.dinos1 = Engine.NewSprite("dinosDay");
		br.dinos3 = Engine.NewSprite("dinosNight");
		br.zima1 = Engine.NewSprite("zimaDay");
		br.zima3 = Engine.NewSprite("zimaNight");
		br.moon = Engine.NewSprite("MoonBack");
		back.GetComponent<SpriteRenderer>().sprite = br.city1;
		foreach (FieldInfo f in Fields(br))
			if (f.Name.StartsWith("cloud") || f.Name == "bird")
				f.SetValue(br, Prefab(f.Name, null, null, typeof(SpriteRenderer)));
		// The clouds on screen before the first BackChange (BackRand.Update moves c1..c3 every frame).
		br.c1 = br.c11 = Obj("Cloud1", null, null, typeof(SpriteRenderer));
		br.c2 = br.c22 = Obj("Cloud2", null, null, typeof(SpriteRenderer));
		br.c3 = br.c33 = Obj("Cloud3", null, null, typeof(SpriteRenderer));
		br.b = Obj("Bird", null, null, typeof(SpriteRenderer));
		br.Environ = environ;
		br.Empty = planeEm;
		br.Cam = cam;

		// The first background sections, and the far city strip that follows the backdrop's world.
		GameObject[] spec = new GameObject[3];
		for (int i = 0; i < 3; i++)
			spec[i] = At(Obj("EnvSpec" + (i == 0 ? "" : "" + (i + 1)), null, null, typeof(SpriteRenderer), typeof(FirstCityBack)), -33.03f + 34.75989f * i, -6.97f, 0);
		env.EnvSpec = spec[0];
		env.EnvSpec2 = spec[1];
		env.EnvSpec3 = spec[2];
		At(Obj("CityBack", null, null, typeof(SpriteRenderer), typeof(ChangeCityback)), -67.79f, -6.97f, 1);

		// ---- fires and trails (Scene2.F1..F7), planes (PlaneRand.pl1..pl9) ----
		Scene2 scene2 = environ.GetComponent<Scene2>();
		string[] fireTags = { "PlaneFire", "PlaneFireKUKU", "PlaneFireALIEN", "PlaneFireVERT", "PlaneFireW", "PlaneFireSM", "PlaneFireSanta" };
		Type[] fireTypes = { typeof(FireControl), typeof(FireControlKUKU), typeof(FireControlALIEN), typeof(FireControlVERT), typeof(WFireControl), typeof(SMFireControl), typeof(SaFireControl) };
		for (int i = 0; i < 7; i++)
			Set(scene2, "F" + (i + 1), Prefab("F" + (i + 1), fireTags[i], null, typeof(ParticleSystem), fireTypes[i]));

		PlaneRand pr = environ.GetComponent<PlaneRand>();
		string[] planes = { "Plane3KUKU", "Plane2", "Plane1True", "Plane4ALIEN", "Plane5VERT", "Plane6ROCKET", "Plane7WITCH", "Plane8SUPER", "Plane9SANTA" };
		for (int i = 0; i < 9; i++)
		{
			GameObject p = Prefab(planes[i], "Plane", null, typeof(SpriteRenderer), typeof(Rigidbody2D), typeof(AudioSource), typeof(Animator), typeof(Control));
			Box(p, 2, 1, 0, 0, false);
			// Gravity is a prefab setting the code does not hold; the moon's 3.18 (Control.Gravity) is the lighter one.
			p.GetComponent<Rigidbody2D>().gravityScale = 5;
			p.GetComponent<AudioSource>().clip = Engine.NewClip("EngineLoop");
			Control c = p.GetComponent<Control>();
			c.animator = p.GetComponent<Animator>();
			c.BoomFire = boomFire;
			c.BoomFire2 = boomFire2;
			c.BoomFire2ALIEN = boomFireAlien;
			c.BB = bb;
			if (i == 0)
			{
				GameObject sign = Prefab("KUKU", null, p, typeof(SpriteRenderer), typeof(KUKUHelp));
				sign.GetComponent<SpriteRenderer>().enabled = false;
				sign.GetComponent<KUKUHelp>().Planee = p;
				c.KUKUHelp = sign;
			}
			if (i == 8)
				for (int n = 1; n <= 6; n++)
					Set(c, "pr" + n, Prefab("Present" + n, null, null, typeof(SpriteRenderer), typeof(Gift)));
			Set(pr, "pl" + (i + 1), p);
		}

		// ---- popups ----
		GameObject thanks = Prefab("Thanks", null, null, typeof(Canvas), typeof(Image), typeof(Thanks));
		Box(thanks, 20, 12, 0, 0, false);
		GameObject rew = Prefab("Rew", null, null, typeof(Canvas), typeof(Image), typeof(Rew), typeof(TexRew), typeof(twenty));
		rew.GetComponent<TexRew>().Textt = Label(Prefab("RewText", null, rew), "+20").gameObject;
		// A Button in a prefab is copied with its listeners, which cannot know their copy, so the
		// popups' buttons act on the live copy of their popup, found by name.
		GameObject videoPopup = Prefab("VideoPopup", null, null, typeof(Canvas), typeof(VideoBut));
		Clickable(Prefab("Watch", null, videoPopup), () => SendTo("VideoPopup(Clone)", "Go"));
		Clickable(Prefab("Close", null, videoPopup), () => SendTo("VideoPopup(Clone)", "Close"));
		GameObject noAdsPopup = Prefab("NoAdsPopup", null, null, typeof(Canvas), typeof(VideoBut));
		Clickable(Prefab("BuyNoAds", null, noAdsPopup), () => SendTo("NoAdsPopup(Clone)", "NoAAdsNow"));
		Clickable(Prefab("Close", null, noAdsPopup), () => SendTo("NoAdsPopup(Clone)", "Close"));
		videoPopup.GetComponent<VideoBut>().Thanks = noAdsPopup.GetComponent<VideoBut>().Thanks = thanks;
		GameObject prBox = Prefab("PrBox", null, null, typeof(Canvas), typeof(PrDestr));
		Clickable(prBox, () => SendTo("PrBox(Clone)", "Close"));

		GameObject reach = Prefab("Reach", "R100", null, typeof(Canvas), typeof(Reach100));
		reach.GetComponent<Reach100>().t1 = Label(Prefab("ReachText1", null, reach), "ALL WORLDS OPEN").gameObject;
		reach.GetComponent<Reach100>().t2 = Label(Prefab("ReachText2", null, reach), "FLY TO THE MOON").gameObject;
		GameObject reach2 = Prefab("Reach2", null, null, typeof(Canvas), typeof(reach1));
		reach1 r1 = reach2.GetComponent<reach1>();
		r1.T1 = Label(Prefab("WinText1", null, reach2), "YOU WIN!").gameObject;
		r1.T2 = Label(Prefab("WinText2", null, reach2), "THANKS FOR PLAYING").gameObject;
		r1.T1.SetActive(false);
		r1.T2.SetActive(false);
		r1.P1 = Prefab("Fireworks1", null, reach2, typeof(ParticleSystem));
		r1.P2 = Prefab("Fireworks2", null, reach2, typeof(ParticleSystem));
		r1.P3 = Prefab("Fireworks3", null, reach2, typeof(ParticleSystem));
		br.Reach = reach;
		br.Reach2 = reach2;

		// ---- the five prefabs that Scene2 spawns once and Sound.cs keeps over reloads ----
		GameObject boxPrefab = Prefab("Box", "CanvasCam", null, typeof(Canvas), typeof(CanvasCam), typeof(Sound), typeof(AudioSource));
		GameObject random = Prefab("Random", "CheckBut", boxPrefab, typeof(Image), typeof(CheckBox), typeof(AudioSource));
		Clickable(random, () => SendToTag("CheckBut", "Change")).GetComponent<Button>().enabled = false;
		GameObject soundPrefab = Prefab("Sound", "Sound", null, typeof(Canvas), typeof(SoundObjOnOff), typeof(Sound), typeof(AudioSource));
		Clickable(soundPrefab, () => SendToTag("Sound", "Sound"));
		GameObject littlePlane = Prefab("LittlePlane", "PersCanvas", null, typeof(Canvas), typeof(PersSpriteC), typeof(Sound), typeof(AudioSource));
		Prefab("PersSprite", "PersSprite", littlePlane, typeof(SpriteRenderer));
		// Saves: Save and, beside it, the outside services (ads, sign-in) that answer what is sent to Save.
		GameObject saves = Prefab("Saves", "Save", null, typeof(Save), typeof(Services), typeof(Sound), typeof(AudioSource));
		Services services = saves.GetComponent<Services>();
		services.Leaderboard = "best-score";
		for (int n = 1; n <= 6; n++)
			Set(services, "Achiv" + n, "achievement" + n);
		services.Rew = rew;
		GameObject music = Prefab("Music", "Mus", null, typeof(Canvas), typeof(Musiic), typeof(Logo), typeof(Sound), typeof(AudioSource));
		Clickable(music, () => { SendToTag("Mus", "Sound"); SendToTag("Mus", "StartStop"); });
		scene2.Box = boxPrefab;
		scene2.Sound = soundPrefab;
		scene2.LittlePlane = littlePlane;
		scene2.Saves = saves;
		scene2.Mus = music;
		scene2.PrBox = prBox;

		// ---- world-space menu buttons (tap or click), the shop and the rate panel ----
		GameObject ui = Obj("Canvas", null, null, typeof(Canvas), typeof(Menu1));
		scene2.Menu = ui;
		GameObject shop = Obj("Shop", "Button2", null, typeof(SpriteRenderer), typeof(But2Touch));
		GameObject rate = Obj("Rate", "Button3", null, typeof(SpriteRenderer), typeof(But3Touch));
		foreach (GameObject g in new[] { shop, rate })
		{
			Box(g, 3, 2, 0, 0, false);
			GameObject tapped = g;
			tapped.AddComponent<Button>().onClick.AddListener(() => tapped.SendMessage("OnMouseDown"));
		}
		pr.Button2 = shop;
		pr.Button3 = rate;

		GameObject scrollMenu = Obj("ScrollMenu", null, ui, typeof(Image), typeof(ButtonsMoveHide));
		shop.GetComponent<But2Touch>().ScrollMenu = scrollMenu;
		GameObject rateMenu = Obj("RateMenu", null, ui, typeof(Image), typeof(ButtonsMoveHide));
		rate.GetComponent<But3Touch>().RateMenu = rateMenu;
		GameObject rateBack = Obj("RateBack", null, rateMenu, typeof(RateBackPanel));
		rateBack.GetComponent<RateBackPanel>().Menu2 = rateMenu;
		Clickable(rateBack, () => rateBack.GetComponent<RateBackPanel>().OnClick());
		GameObject shopBack = Obj("ShopBack", null, scrollMenu, typeof(RateBackPanel));
		shopBack.GetComponent<RateBackPanel>().Menu2 = scrollMenu;
		Clickable(shopBack, () => { pr.PlaySound(); shopBack.GetComponent<RateBackPanel>().OnClick(); });

		// Shop plane buttons: slot n calls WhatAFuckIsPlaneIs with the plane of that slot.
		Type[] planeChecks = { typeof(ButtonWhtPlane), typeof(BWP2), typeof(BWP3), typeof(BWP4), typeof(BWP5), typeof(BWP6), typeof(BWP7), typeof(BWP8), typeof(BWP9) };
		int[] planeOfSlot = { 1, 3, 5, 2, 4, 6, 7, 8, 9 };
		for (int i = 0; i < 9; i++)
		{
			int plane = planeOfSlot[i];
			GameObject b = Clickable(Obj("ShopPlane" + (i + 1), null, scrollMenu, planeChecks[i]), () => pr.WhatAFuckIsPlaneIs(plane));
			b.GetComponent<Button>().interactable = i < 2;
			Set(pr, "But" + (i + 1), b);
			if (i > 0)
				Set(pr, "t" + (i + 1), Obj("PlaneNext" + (i + 1), null, scrollMenu, typeof(Image))).SetActive(i == 1);
		}
		// World buttons: slot n calls WhatAFuckIsBackIs with the kind of that slot.
		Type[] worldChecks = { typeof(BTB1), typeof(BTB2), typeof(BTB3), typeof(BTB4), typeof(BTB5), null };
		int[] kindOfSlot = { 1, 2, 4, 3, 5, 6 };
		for (int i = 0; i < 6; i++)
		{
			int kind = kindOfSlot[i];
			GameObject b = Clickable(Obj("World" + (i + 1), null, scrollMenu, worldChecks[i] == null ? new Type[0] : new[] { worldChecks[i] }), () => br.WhatAFuckIsBackIs(kind));
			b.GetComponent<Button>().interactable = i < 2;
			Set(br, "But" + (i + 1), b);
			if (i > 0)
				Set(br, "t" + (i + 1), Obj("WorldNext" + (i + 1), null, scrollMenu, typeof(Image))).SetActive(i == 1);
		}
		pr.NoMoney = Obj("NoMoney", null, scrollMenu, typeof(Image), typeof(NoMoney));
		pr.NoMoney.GetComponent<Image>().enabled = false;

		// ---- menu and score texts ----
		GameObject money = Obj("MoneyCanvas", null, null, typeof(Canvas));
		env.Money = money;
		GameObject coinsUI = Obj("Coins", "CoinsUI", money, typeof(CoinsUiJav));
		Label(coinsUI, "");
		coinsUI.GetComponent<CoinsUiJav>().PlaneRand = environ;
		coinsUI.GetComponent<CoinsUiJav>().Coin = Obj("CoinIcon", null, money, typeof(Image));
		env.Coinss = coinsUI;
		pr.CoinsUi = coinsUI;
		GameObject roundCoins = Obj("RoundScore", "RoundCoinsUI", ui, typeof(RoundScore));
		Label(roundCoins, "");
		back.GetComponent<BackTouch>().RoundCoinsUI = roundCoins;
		br.RoundSc = roundCoins;
		GameObject bestField = Obj("BestLabel", "BestField", ui, typeof(BestField));
		Label(bestField, "BEST");
		GameObject best = Obj("Best", "Best", ui, typeof(BestScore));
		Label(best, "");
		GameObject restartHint = Obj("RestartHint", null, ui, typeof(Image), typeof(RestartBut));
		restartHint.GetComponent<Image>().enabled = false;
		br.TapToRest = restartHint;
		GameObject newBest = Obj("NewBest", "NewBest", ui, typeof(NewBest));
		Label(newBest, "");
		NewBest nb = newBest.GetComponent<NewBest>();
		nb.RoundCoins = roundCoins;
		nb.YBest = best;
		nb.BestF = bestField;
		nb.RestBut = restartHint;
		pr.Best = newBest;
		pr.BestF = bestField;
		pr.Scene2 = environ;
		GameObject tapToSt = Obj("TapToStart", "TapToSt", ui, typeof(Image), typeof(TapToStart));
		tapToSt.GetComponent<Image>().enabled = false;
		br.TapToSt = tapToSt;

		// ---- game-over table and buttons ----
		// The Share object that GameOverTable and the share button hand the best score to.
		GameObject shareSheet = Obj("ShareSheet", null, null, typeof(Share));
		GameObject table = Obj("GameOverTable", "GameOverTable", ui, typeof(Image), typeof(GameOverTable));
		GameOverTable got = table.GetComponent<GameOverTable>();
		got.T1 = Label(Obj("GameOverScore", null, table), "").gameObject;
		got.T2 = Label(Obj("GameOverBest", null, table), "").gameObject;
		got.T1.GetComponent<Text>().enabled = got.T2.GetComponent<Text>().enabled = false;
		got.But = Obj("GameOverFrame", null, table, typeof(Image));
		got.But.GetComponent<Image>().enabled = false;
		got.Share = shareSheet;
		BestScore bs = best.GetComponent<BestScore>();
		bs.BestField = bestField;
		bs.NewBest = newBest;
		bs.GOT = table;

		GameObject share = Obj("Share", "GameOverBut1", ui, typeof(Image), typeof(GameOverB1));
		Clickable(share, () => share.GetComponent<GameOverB1>().Call());
		share.GetComponent<GameOverB1>().Share = shareSheet;
		Clickable(Obj("Restart", "GameOverBut2", ui, typeof(Image), typeof(GameOver)), () => SendToTag("BACKTAG", "Go"));
		GameObject video = Obj("Video", "GameOverBut3", ui, typeof(Image), typeof(GameOverB3));
		Clickable(video, () => video.GetComponent<GameOverB3>().Inst());
		GameOverB3 b3 = video.GetComponent<GameOverB3>();
		b3.m1 = Label(Obj("VideoCoins", null, video), "+20").gameObject;
		b3.m2 = Obj("VideoIcon", null, video, typeof(Image));
		b3.VideoBut = videoPopup;
		GameObject noAds = Obj("NoAds", "NoAds", ui, typeof(Image), typeof(GameOverB32));
		Clickable(noAds, () => noAds.GetComponent<GameOverB32>().Inst());
		noAds.GetComponent<GameOverB32>().VideoBut = noAdsPopup;
		GameObject achievements = Obj("Achievements", "Arch", ui, typeof(Image), typeof(AchivScr));
		Clickable(achievements, () => achievements.GetComponent<AchivScr>().Go2()).GetComponent<Image>().enabled = false;
		GameObject records = Obj("Records", "Recc", ui, typeof(Image), typeof(RecordScr));
		Clickable(records, () => records.GetComponent<RecordScr>().Go2()).GetComponent<Image>().enabled = false;

		// Per-plane record table: Table's TextN is shop slot N, named here after its plane.
		GameObject recordTable = Obj("RecordTable", "BestPersesTable", ui, typeof(Table));
		Table tb = recordTable.GetComponent<Table>();
		for (int i = 0; i < 9; i++)
			Set(tb, "Text" + (i + 1), Label(Obj("RecordPlane" + planeOfSlot[i], null, recordTable), "").gameObject);
		tb.Table2 = Obj("RecordPanel", null, recordTable, typeof(Image), typeof(TableTap));
		tb.Button = Clickable(Obj("RecordClose", null, recordTable), () => { tb.Table2.SetActive(false); tb.Button.SetActive(false); });
		tb.Table2.SetActive(false);
		tb.Button.SetActive(false);
	}

	// ---- helpers ----

	/// <summary>A scene object with the given tag (null: untagged), parent and components.</summary>
	static GameObject Obj(string name, string tag, GameObject parent, params Type[] comps)
	{
		return Make(new GameObject(name), tag, parent, comps);
	}

	/// <summary>A prefab asset (or a child of one): not in the scene until Instantiate copies it.</summary>
	static GameObject Prefab(string name, string tag, GameObject parent, params Type[] comps)
	{
		return Make(Engine.NewPrefab(name), tag, parent, comps);
	}

	/// <summary>Adds the components; scripts get placeholder art and sounds, renderers a sprite named after the object.</summary>
	static GameObject Make(GameObject go, string tag, GameObject parent, Type[] comps)
	{
		if (tag != null)
			go.tag = tag;
		if (parent != null)
			go.transform.parent = parent.transform;
		foreach (Type t in comps)
		{
			Component c = go.AddComponent(t);
			if (c is MonoBehaviour)
				Engine.FillPlaceholders(c);
			else if (c is SpriteRenderer r)
				r.sprite = Engine.NewSprite(go.name);
			else if (c is Image i)
				i.sprite = Engine.NewSprite(go.name);
		}
		return go;
	}

	static GameObject At(GameObject go, float x, float y, float z)
	{
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	static void Box(GameObject go, float w, float h, float x, float y, bool trigger)
	{
		BoxCollider2D box = go.AddComponent<BoxCollider2D>();
		box.size = new Vector2(w, h);
		box.offset = new Vector2(x, y);
		box.isTrigger = trigger;
	}

	static Text Label(GameObject go, string text)
	{
		Text t = go.AddComponent<Text>();
		t.text = text;
		return t;
	}

	/// <summary>Makes the object a UI button (with an Image, if it has none) that calls the action.</summary>
	static GameObject Clickable(GameObject go, System.Action click)
	{
		if (go.GetComponent<Image>() == null)
			Make(go, null, null, new[] { typeof(Image) });
		go.AddComponent<Button>().onClick.AddListener(click);
		return go;
	}

	static IEnumerable<FieldInfo> Fields(Component c)
	{
		return c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(GameObject));
	}

	/// <summary>Sets an inspector field by name, for the numbered families (pl1..pl9, But1..But9, t2..t9, ...).</summary>
	static GameObject Set(object target, string field, object value)
	{
		target.GetType().GetField(field).SetValue(target, value);
		return value as GameObject;
	}

	/// <summary>Sends a message to the live object with the tag, as a button's persistent listener does.</summary>
	static void SendToTag(string tag, string message)
	{
		GameObject go = GameObject.FindGameObjectWithTag(tag);
		if (go != null)
			go.SendMessage(message);
	}

	/// <summary>Sends a message to the newest live, active object of that name.</summary>
	static void SendTo(string name, string message)
	{
		GameObject go = Engine.Objects.LastOrDefault(o => o.name == name && o.activeInHierarchy);
		if (go != null)
			go.SendMessage(message);
	}
}
