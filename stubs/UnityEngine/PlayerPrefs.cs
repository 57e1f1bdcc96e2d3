// Stand-in for the Unity engine: PlayerPrefs, kept as "key=value" lines in the file that
// Engine.PrefsPath names, so progress survives a restart of the program.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		internal static bool loaded;

		static Dictionary<string, int> Values
		{
			get
			{
				if (!loaded)
				{
					loaded = true;
					values.Clear();
					if (File.Exists(Engine.PrefsPath))
						foreach (string line in File.ReadAllLines(Engine.PrefsPath))
						{
							int eq = line.LastIndexOf('=');
							if (eq > 0 && int.TryParse(line.Substring(eq + 1), out int v)) values[line.Substring(0, eq)] = v;
						}
				}
				return values;
			}
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static int GetInt(string key) { return Values.TryGetValue(key, out int v) ? v : 0; }

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			File.WriteAllLines(Engine.PrefsPath, values.Select(p => p.Key + "=" + p.Value));
		}

		/// <summary>Every key and value, for the example's "prefs" command.</summary>
		public static IEnumerable<KeyValuePair<string, int>> All { get { return Values.OrderBy(p => p.Key); } }
	}
}
