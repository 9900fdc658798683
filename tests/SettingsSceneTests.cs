/*
 * Loads the settings scene and checks, from printed sounds and shown objects, which tracks play,
 * which setting shows, and that the toggles save no preference.
 */
using UnityEngine;
using Xunit;

public class SettingsSceneTests : GameTest {

	[Fact]
	public void SelectionsPlaysItsMusicAndShowsTheChosenSetting() {
		// Setting 2 goes in before Load, whose first frame picks T2.
		PlayerPrefs.SetInt("Setting", 2);
		Scene scene = Scene.Load("settings");
		Assert.True(scene.Find("selections").audio.isPlaying);
		Assert.True(scene.Find("selections.T2").activeSelf);
		Assert.False(scene.Find("selections.T1").activeSelf);
	}

	[Fact]
	public void SettingsBackgroundPlaysAtStartOnlyWhileBackgroundIsOn() {
		// MusicButton plays the same track at its own start.
		Scene.Load("settings");
		Assert.Equal(2, Printed("sound: settingbg plays"));
		MusicButton.background = false;
		Scene.Load("settings");
		// Turning MusicButton.background off leaves one of the two starts.
		Assert.Equal(1, Printed("sound: settingbg plays"));
	}

	[Fact]
	public void MusicAndSoundTogglesStopAndPlayWithoutSavingPreferences() {
		Scene scene = Scene.Load("settings");
		scene.Click("musicbutton");
		scene.Click("soundbutton");
		Assert.False(scene.Find("settingbg").audio.isPlaying);
		Assert.False(scene.Find("selections").audio.isPlaying);
		Assert.False(scene.Find("musicbutton").activeSelf);
		Assert.True(scene.Find("soundon").activeSelf);
		// A sum of 0 shows that neither MusicPref nor SoundPref was written.
		Assert.Equal(0, PlayerPrefs.GetInt("MusicPref") + PlayerPrefs.GetInt("SoundPref"));

		scene.Click("musicon");
		scene.Click("soundon");
		Assert.True(scene.Find("settingbg").audio.isPlaying);
		Assert.True(scene.Find("selections").audio.isPlaying);
		Assert.True(scene.Find("musicbutton").activeSelf);
		Assert.False(scene.Find("soundon").activeSelf);
	}
}
