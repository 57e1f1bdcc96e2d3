// Stand-in for the sign-in service behind the Unity engine's Social API (achievements and a
// leaderboard). It is not rebuilt: this one signs the player in at once, keeps the scores and
// achievements reported to it, and prints them when its screens are asked for.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Social
	{
		static readonly Dictionary<string, long> scores = new Dictionary<string, long>();
		static readonly List<string> achievements = new List<string>();

		public static readonly LocalUser localUser = new LocalUser();

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			if (localUser.authenticated && (!scores.TryGetValue(board, out long best) || score > best)) scores[board] = score;
			callback(localUser.authenticated);
		}

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			if (localUser.authenticated && progress >= 100 && !achievements.Contains(achievementID))
			{
				achievements.Add(achievementID);
				Engine.Log("sign-in service: achievement unlocked: " + achievementID);
			}
			callback(localUser.authenticated);
		}

		public static void ShowAchievementsUI()
		{
			Engine.Log("sign-in service: achievements: " + (achievements.Count == 0 ? "none" : string.Join(", ", achievements)));
		}

		public static void ShowLeaderboardUI()
		{
			Engine.Log("sign-in service: leaderboard: " + (scores.Count == 0 ? "no score" : string.Join(", ", scores.Select(s => s.Key + " " + s.Value))));
		}

		/// <summary>Signs out and forgets what was reported, as a new process would.</summary>
		public static void Reset()
		{
			scores.Clear();
			achievements.Clear();
			localUser.authenticated = false;
		}

		public class LocalUser
		{
			public bool authenticated { get; internal set; }

			public void Authenticate(Action<bool> callback)
			{
				authenticated = true;
				Engine.Log("sign-in service: signed in");
				callback(true);
			}
		}
	}
}
