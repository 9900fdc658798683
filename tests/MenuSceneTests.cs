/*
 * Loads the menu under chosen preferences and checks ads, music and sound icons, the exit dialog,
 * the remove-ads purchase and the Play Games buttons by what they print, save and show.
 * Preferences and statics persist across Loads within one case, and several cases rely on that to
 * check a second load or a later scene. Printed() is called to drop what a load printed before the
 * action under test.
 */
using UnityEngine;
using Xunit;

public class MenuSceneTests : GameTest {

	[Fact]
	public void MenuOpensWithAdsMusicAndIconsAndResetsAwardsOnce() {
		// With SoundPref 1, the sound icons open the other way round from the music icons, which
		// keep the default 0.
		PlayerPrefs.SetInt("SoundPref", 1);
		TurretController.awards = 5;
		Scene scene = Scene.Load("menu");
		string printed = Printed();
		Assert.Contains("ads: interstitial shown", printed);
		Assert.Contains("ads: AdMob banner started", printed);
		// This is the first menu load since GameTest ran, so awards drops from 5 to 1; the second
		// load below leaves it at 5.
		Assert.Equal(1, TurretController.awards);
		Assert.True(scene.Find("menu").audio.isPlaying);
		Assert.True(scene.Find("musicBrown").activeSelf);
		Assert.False(scene.Find("musicyellow").activeSelf);
		Assert.False(scene.Find("soundBrown").activeSelf);
		Assert.True(scene.Find("soundyellow").activeSelf);

		TurretController.awards = 5;
		PlayerPrefs.SetInt("showAds", 1);
		scene = Scene.Load("menu");
		printed = Printed();
		Assert.Equal(5, TurretController.awards);
		// No line of the second load may contain started, so with showAds 1 the banner is only
		// stopped.
		Assert.DoesNotContain("started", printed);
		Assert.Contains("ads: AdMob banner stopped", printed);
		Assert.False(scene.Find("removeads").activeSelf);
	}

	[Fact]
	public void MusicOffAndOnSaveThePreferenceAndStopOrPlayTheBackground() {
		Scene scene = Scene.Load("menu");
		AudioSource music = scene.Find("menu").audio;
		scene.Click("musicBrown");
		Assert.Equal(1, PlayerPrefs.GetInt("MusicPref"));
		Assert.False(music.isPlaying);
		Assert.True(scene.Find("musicyellow").activeSelf);
		Assert.False(scene.Find("musicBrown").activeSelf);
		// MusicBtn2 starts on the first frame its icon is shown and keeps the saved choice.
		scene.Frames(1);
		Assert.Equal(1, PlayerPrefs.GetInt("MusicPref"));
		// A fresh load reads the saved MusicPref 1, so the background stays silent and the yellow
		// icon stays shown.
		scene = Scene.Load("menu");
		music = scene.Find("menu").audio;
		Assert.False(music.isPlaying);
		Assert.True(scene.Find("musicyellow").activeSelf);

		scene.Click("musicyellow");
		Assert.Equal(0, PlayerPrefs.GetInt("MusicPref"));
		Assert.True(music.isPlaying);
		Assert.True(scene.Find("musicBrown").activeSelf);
		Assert.False(scene.Find("musicyellow").activeSelf);
	}

	[Fact]
	public void SoundOffSilencesLaterHitSoundsAndSoundOnSavesIt() {
		Scene scene = Scene.Load("menu");
		scene.Click("soundBrown");
		Assert.Equal(1, PlayerPrefs.GetInt("SoundPref"));
		Assert.False(scene.Find("soundBrown").activeSelf);
		Assert.True(scene.Find("soundyellow").activeSelf);
		Scene game = Scene.Load("game");
		Printed();
		game.Hit("alien");
		game.Hit("smalldino");
		// The hit sounds are (Clone) copies of the game scene's prefabs; with SoundPref 1 none of
		// them may play.
		Assert.DoesNotContain("(Clone) plays", Printed());

		scene = Scene.Load("menu");
		scene.Click("soundyellow");
		Assert.Equal(0, PlayerPrefs.GetInt("SoundPref"));
		Assert.True(scene.Find("soundBrown").activeSelf);
		Assert.False(scene.Find("soundyellow").activeSelf);
	}

	[Fact]
	public void ExitOpensTheDialogWithAnInterstitialUnlessAdsAreRemoved() {
		Scene scene = Scene.Load("menu");
		Printed();
		scene.Click("exit");
		string printed = Printed();
		Assert.Contains("sound: exit plays", printed);
		Assert.Contains("ads: exit interstitial shown", printed);
		Assert.True(scene.Find("exit.exitDialog").activeSelf);
		// ChangeTexture is the name the host gave the exit's empty Sprite field, now on its
		// renderer.
		Assert.Equal("ChangeTexture", SpriteOf(scene, "exit"));

		PlayerPrefs.SetInt("showAds", 1);
		scene.Click("exit");
		Assert.DoesNotContain("interstitial", Printed());
	}

	[Fact]
	public void RemoveAdsStaysUnpaidUntilAPurchaseCompletes() {
		Scene scene = Scene.Load("menu");
		scene.Click("removeads");
		scene.Frames(1);
		// StoreScript prints each request and never reports a payment, so showAds stays 0 and the
		// button stays shown.
		Assert.Contains("store: purchase of " + AdNetworkID_Android.RemoveIdsss + ".removeads requested; not paid", Printed());
		Assert.Equal(0, PlayerPrefs.GetInt("showAds"));
		Assert.True(scene.Find("removeads").activeSelf);

		// Calling the listener with the product id plays the part of a completed purchase; the
		// button hides only on the next frame.
		scene.Find("removeads").GetComponent<RemoveAds>().StoreSuccessfullEventListener(AdNetworkID_Android.RemoveIdsss + ".removeads");
		Assert.Contains("ads: AdMob banner stopped", Printed());
		Assert.Equal(1, PlayerPrefs.GetInt("showAds"));
		scene.Frames(1);
		Assert.False(scene.Find("removeads").activeSelf);
	}

	[Fact]
	public void SelectedSetBuysOnlyAfterThePressAndWhileAdsShow() {
		Scene scene = Scene.Load("menu");
		RemoveAds removeAds = scene.Find("removeads").GetComponent<RemoveAds>();
		removeAds.SelectedSetEventListener(0);
		Assert.DoesNotContain("store:", Printed());
		scene.Click("removeads");
		Printed();
		removeAds.SelectedSetEventListener(0);
		Assert.Contains("store:", Printed());
		PlayerPrefs.SetInt("showAds", 1);
		// Once ads are removed, the same selection asks the store for nothing.
		removeAds.SelectedSetEventListener(0);
		Assert.DoesNotContain("store:", Printed());
	}

	[Fact]
	public void LeaderboardShowsOnTheFirstStartAndOnEveryPress() {
		string shown = "play games: leaderboard " + GooglePlayCenterWrapper.score;
		Scene scene = Scene.Load("menu");
		Assert.Contains(shown, Printed());
		Assert.True(GooglePlayCenterWrapper.isSignedIn());
		// A second load in the same case must not open the board; only the press does.
		scene = Scene.Load("menu");
		Assert.DoesNotContain(shown, Printed());
		scene.Click("leaderboard");
		string printed = Printed();
		Assert.Contains("sound: leaderboard plays", printed);
		Assert.Contains(shown, printed);
	}

	[Fact]
	public void SubmitScoreSendsTheSavedHighscore() {
		PlayerPrefs.SetInt("highscore", 42);
		Scene scene = Scene.Load("menu");
		Printed();
		scene.Click("submitscore");
		string printed = Printed();
		Assert.Contains("play games: 42 submitted to " + GooglePlayCenterWrapper.score, printed);
		// best 42 comes from showLeaderboard, which prints the best value kept for the board.
		Assert.Contains("best 42", printed);
	}

	[Fact]
	public void RateLaterSetsItsFlagsAndHidesTheDialog() {
		Scene scene = Scene.Load("menu");
		scene.Click("ratelater");
		Assert.Contains("sound: ratelater plays", Printed());
		Assert.Equal(1, Likelater.BakGroundChek);
		Assert.Equal(1, Likelater.TyresChek);
		// diag and transprnt are the objects the host filled into ratelater's empty fields.
		Assert.False(scene.Find("ratelater.diag").activeSelf);
		Assert.False(scene.Find("ratelater.transprnt").activeSelf);
	}
}
