using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: does the host's part on the engine stand-in. It builds the game scene (build index 1),
/// runs frames, takes typed commands and prints what a player would see.
/// </summary>
public static class Program
{
	const string Help = "commands: frames N | hold | release | tap NAME | click NAME | show | prefs | help | quit";

	public static void Main(string[] args)
	{
		Run(Console.In, Console.Out, args.Length > 0 ? args[0] : "game.prefs", args.Length > 1 ? int.Parse(args[1]) : System.Environment.TickCount);
	}

	/// <summary>Plays one game: the prefs file holds the progress, the seed fixes the random numbers.</summary>
	public static void Run(TextReader input, TextWriter output, string prefsPath, int seed)
	{
		Start(output, prefsPath, seed);
		string line;
		while ((line = input.ReadLine()) != null && Command(line)) { }
	}

	static TextWriter output;

	/// <summary>Launches the game: the engine loads the game scene, as at the app's start.</summary>
	public static void Start(TextWriter writer, string prefsPath, int seed)
	{
		output = writer;
		Engine.Log = output.WriteLine;
		Engine.PrefsPath = prefsPath;
		UnityEngine.Random.InitState(seed);
		Engine.RegisterScene(1, GameScene.Build);
		output.WriteLine(Help);
		output.WriteLine("buttons: " + string.Join(" ", GameScene.ClickNames));
		Engine.LoadScene(1);
		// The first frames pass before a player can react, as on a device.
		Engine.RunFrames(5);
	}

	/// <summary>Carries out one typed command; false after quit.</summary>
	public static bool Command(string line)
	{
		string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return true;
		string arg = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "frames": Engine.RunFrames(int.TryParse(arg, out int n) ? n : 1); break;
			case "hold": Engine.Held = true; break;
			case "release": Engine.Held = false; break;
			case "tap":
				GameObject tapped = Named(arg, go => true);
				if (tapped == null) output.WriteLine("nothing named " + arg + " to tap");
				else Engine.Tap(tapped);
				break;
			case "click":
				GameObject button = Named(arg, go => go.GetComponent<Button>() != null);
				if (button == null || !Engine.Click(button)) output.WriteLine("no button " + arg + " to press");
				break;
			case "show": Show(output); break;
			case "prefs":
				foreach (var p in PlayerPrefs.All) output.WriteLine("pref " + p.Key + " = " + p.Value);
				break;
			case "quit": return false;
			default: output.WriteLine(Help); break;
		}
		return true;
	}

	/// <summary>The live object with that name, or else the first whose name starts with it.</summary>
	static GameObject Named(string name, Func<GameObject, bool> fits)
	{
		var live = Engine.Objects.Where(go => go.activeInHierarchy && fits(go)).ToList();
		return live.FirstOrDefault(go => go.name == name) ?? live.FirstOrDefault(go => go.name.StartsWith(name, StringComparison.Ordinal));
	}

	static void Show(TextWriter output)
	{
		output.WriteLine("time " + Engine.Time.ToString("0.00") + "s, frame " + Engine.FrameCount);
		GameObject plane = GameObject.FindGameObjectWithTag("Plane");
		if (plane != null)
		{
			output.WriteLine("plane " + plane.name + " at " + plane.transform.position);
			// The buildings not yet behind the plane's back edge, nearest first: the gap of each is
			// centred on its y.
			float backEdge = plane.transform.position.x - plane.GetComponent<BoxCollider2D>().size.x / 2;
			var ahead = Engine.Objects.Where(go => (go.GetComponent<Building>() != null || go.GetComponent<Building2>() != null)
				&& go.transform.position.x + go.GetComponent<BoxCollider2D>().size.x / 2 > backEdge);
			foreach (GameObject building in ahead.OrderBy(go => go.transform.position.x))
				output.WriteLine("building " + building.name + " at " + building.transform.position);
		}
		GameObject back = GameObject.FindGameObjectWithTag("BACKTAG");
		if (back != null)
			output.WriteLine("backdrop " + back.GetComponent<SpriteRenderer>().sprite);
		foreach (GameObject go in Engine.Objects.Where(Engine.Shown))
		{
			Text text = go.GetComponent<Text>();
			if (text != null && text.enabled && text.text != "")
				output.WriteLine("text " + go.name + ": " + text.text);
			Image image = go.GetComponent<Image>();
			if (image != null && image.enabled)
				output.WriteLine("image " + go.name + ": " + image.sprite);
		}
	}
}
