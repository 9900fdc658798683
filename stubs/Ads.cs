// Stand-ins for the ad networks (AdMob, the interstitial networks) that are not on this machine:
// each call prints what the service would do and shows nothing.
using System;

public static class AdMob {
	public static void startAdMob() {
		Console.WriteLine("ads: AdMob banner started");
	}

	public static void stopAdMob() {
		Console.WriteLine("ads: AdMob banner stopped");
	}
}

public static class HZInterstitialAd {
	public static void show(string tag) {
		Console.WriteLine("ads: interstitial shown");
	}
}

public static class AdNetworkID_Android {
	// Placeholder application id; the remove-ads product id is built on it.
	public static string RemoveIdsss = "com.example.shooter";

	public static void showLeadBoltInterstitial() {
		Console.WriteLine("ads: exit interstitial shown");
	}
}
