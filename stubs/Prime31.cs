// Stand-in for Prime31's Google Play Game Services plug-in: a local player, kept in memory.
using System;
using System.Collections.Generic;

namespace Prime31 {
	public static class PlayGameServices {
		public static bool signedIn;
		public static Dictionary<string, long> scores = new Dictionary<string, long>();
		public static HashSet<string> achievements = new HashSet<string>();
		public static bool isSignedIn() { return signedIn; }
		public static void authenticate() { signedIn = true; Console.WriteLine("signed in"); }
		public static void submitScore(string leaderboardId, long score) { scores[leaderboardId] = score; }
		public static void unlockAchievement(string achievementId, bool showsCompletionNotification) { achievements.Add(achievementId); }
		/// <summary>
		/// Prints the score kept for that id, or 0 if there is none, where the plug-in opens Google
		/// Play's leaderboard screen instead.
		/// </summary>
		public static void showLeaderboard(string leaderboardId) { Console.WriteLine(leaderboardId + ": " + scores.GetValueOrDefault(leaderboardId)); }
		public static void showLeaderboards() { foreach (string leaderboardId in scores.Keys) showLeaderboard(leaderboardId); }
		public static void showAchievements() { Console.WriteLine(string.Join(", ", achievements)); }
	}
}
