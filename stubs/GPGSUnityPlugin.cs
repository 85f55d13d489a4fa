// Stand-in for the game-services plugin: sign-in and leaderboards are a service and are not
// rebuilt. It keeps when sign-in was begun (it completes on a later frame, as the service answers
// later) and the scores submitted to each board, and prints every call.
using System.Collections.Generic;
using System.Linq;

public static class GPGSUnityPlugin
{
	/// <summary>The engine's time at which sign-in was begun, or null.</summary>
	public static float? signInBegun;
	public static readonly Dictionary<string, List<long>> boards = new Dictionary<string, List<long>>();

	static void Say(string line)
	{
		System.Console.WriteLine("GPGSUnityPlugin: " + line);
	}

	public static void EnableDebugLog(bool enable) { Say("EnableDebugLog " + enable); }

	public static void StartPlay(bool start) { Say("StartPlay " + start); }

	public static void StartConnections() { Say("StartConnections"); }

	public static void BeginUserInitiatedSignIn()
	{
		if (signInBegun == null) signInBegun = UnityEngine.Time.time;
		Say("BeginUserInitiatedSignIn: " + (IsSignedIn() ? "signed in" : "signing in"));
	}

	public static bool IsSignedIn() { return signInBegun < UnityEngine.Time.time; }

	public static void SubmitScore(string leaderboardId, long score)
	{
		if (!IsSignedIn())
		{
			Say("SubmitScore " + leaderboardId + " " + score + " refused: not signed in");
			return;
		}
		if (!boards.ContainsKey(leaderboardId)) boards[leaderboardId] = new List<long>();
		boards[leaderboardId].Add(score);
		Say("SubmitScore " + leaderboardId + " " + score);
	}

	public static void ShowLeaderboard(string leaderboardId)
	{
		List<long> scores;
		boards.TryGetValue(leaderboardId, out scores);
		Say("ShowLeaderboard " + leaderboardId + ": " + string.Join(", ", (scores ?? new List<long>()).OrderByDescending(s => s)));
	}

	public static void ShowLeaderboards() { Say("ShowLeaderboards: " + string.Join(", ", boards.Keys)); }
}
