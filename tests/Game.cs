using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One launch of the example, as a player starts it: a fresh process state (the scripts' statics,
/// the engine, the outside services' stand-ins) and the given PlayerPrefs file.
/// </summary>
public sealed class Game
{
	readonly StringWriter output = new StringWriter();
	public readonly string Prefs;

	/// <summary>The scripts' static fields as a new process has them, before any game ran.</summary>
	static readonly System.Collections.Generic.Dictionary<FieldInfo, object> Statics = typeof(Control).Assembly.GetTypes()
		.Where(t => !t.Name.Contains('<'))
		.SelectMany(t => { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle); return t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic); })
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.ToDictionary(f => f, f => f.GetValue(null));

	public Game(string prefs = null, int seed = 1)
	{
		Prefs = prefs ?? NewPrefsPath();
		Engine.Reset();
		Social.Reset();
		Store.Paid = false;
		foreach (var f in Statics) f.Key.SetValue(null, f.Value);
		Program.Start(output, Prefs, seed);
	}

	/// <summary>The PlayerPrefs files of this test run, in one folder that each run starts empty.</summary>
	static readonly string PrefsFolder = NewFolder(Path.Combine(AppContext.BaseDirectory, "prefs"));

	static string NewFolder(string path)
	{
		if (Directory.Exists(path)) Directory.Delete(path, true);
		return Directory.CreateDirectory(path).FullName;
	}

	static string NewPrefsPath()
	{
		return Path.Combine(PrefsFolder, Guid.NewGuid() + ".prefs");
	}

	/// <summary>Types the commands, one a line, and returns what the game printed meanwhile.</summary>
	public string Do(params string[] commands)
	{
		int from = output.GetStringBuilder().Length;
		foreach (string c in commands) Program.Command(c);
		return output.ToString().Substring(from);
	}

	public string Log { get { return output.ToString(); } }

	public GameObject Plane { get { return GameObject.FindGameObjectWithTag("Plane"); } }

	public T Find<T>() where T : Component
	{
		return Engine.Objects.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
	}

	public int Pref(string key)
	{
		return PlayerPrefs.GetInt(key);
	}

	/// <summary>The live object with that name.</summary>
	public GameObject Named(string name)
	{
		return Engine.Objects.FirstOrDefault(o => o.name == name);
	}

	/// <summary>A PlayerPrefs file as an earlier launch left it: the defaults Save seeds, then the given keys.</summary>
	public static string Saved(params (string key, int value)[] keys)
	{
		string path = NewPrefsPath();
		var prefs = new System.Collections.Generic.Dictionary<string, int> { ["two"] = 0, ["Pers"] = 0, ["NowBack"] = 1, ["NowPlane"] = 1,
			["Money"] = 0, ["Planes"] = 1, ["Backs"] = 1, ["Cityes"] = 1, ["Best"] = 0, ["adss"] = 11, ["NoMonets"] = 11 };
		foreach (var k in keys) prefs[k.key] = k.value;
		File.WriteAllLines(path, prefs.Select(p => p.Key + "=" + p.Value));
		return path;
	}

	/// <summary>Starts a run and lets the plane fall to the ground; the game-over table is up after it.</summary>
	public string Crash()
	{
		return Do("tap Backdrop", "release", "frames 120");
	}

	/// <summary>Flies as a player would: holds to climb towards the next gap, lets go to fall.</summary>
	public void Fly(int frames)
	{
		for (int i = 0; i < frames && Plane != null; i++)
		{
			float x = Plane.transform.position.x, y = Plane.transform.position.y;
			GameObject next = Engine.Objects.Where(o => (o.GetComponent<Building>() != null || o.GetComponent<Building2>() != null) && o.transform.position.x > x - 3)
				.OrderBy(o => o.transform.position.x).FirstOrDefault();
			float target = next != null ? next.transform.position.y : 2;
			Do(y < target - 0.5f - Plane.GetComponent<Rigidbody2D>().velocity.y * 0.3f ? "hold" : "release", "frames 1");
		}
		Do("release");
	}
}
