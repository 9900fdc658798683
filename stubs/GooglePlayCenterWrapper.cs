// Stand-in for Google Play Games sign-in and leaderboards, which are not on this machine: sign-in
// succeeds at once, and each board keeps its best submitted value for this run.
using System;
using System.Collections.Generic;

public static class GooglePlayCenterWrapper {
	// The leaderboard id.
	public static string score = "leaderboard_score";
	static bool signedIn;
	static readonly Dictionary<string, long> best = new Dictionary<string, long>();

	public static bool isSignedIn() {
		return signedIn;
	}

	public static void beginSignIn() {
		signedIn = true;
		Console.WriteLine("play games: signed in");
	}

	public static void SubmitScore(string board, long value) {
		long old;
		if (!best.TryGetValue(board, out old) || value > old) best[board] = value;
		Console.WriteLine("play games: " + value + " submitted to " + board);
	}

	public static void showLeaderboard(string board) {
		long value;
		best.TryGetValue(board, out value);
		Console.WriteLine("play games: leaderboard " + board + ", best " + value);
	}
}
