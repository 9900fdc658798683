using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Resets the state that the scripts share and catches what the game prints.
/// </summary>
public abstract class GameTest {

	readonly StringWriter output = new StringWriter();

	protected GameTest() {
		PlayerPrefs.DeleteAll();
		AlienController.count = AlienController.scoress = AlienController.kill = 0;
		AlienController.cameraascheck = 0;
		Inverse.scoress = 0;
		pausegames.pause = true;
		Time.timeScale = 1;
		MainMenue.a = 0;
		Leaderboardcall.launch = 0;
		RemoveAds.removeAdsChek = 0;
		MusicButton.background = true;
		SoundButton.musicon = true;
		TurretController.awards = 0;
		Console.SetOut(output);
	}

	/// <summary>
	/// What was printed since the last call.
	/// </summary>
	protected string Printed() {
		string text = output.ToString();
		output.GetStringBuilder().Clear();
		return text;
	}

	/// <summary>
	/// How often a line was printed since the last call.
	/// </summary>
	protected int Printed(string line) {
		return Printed().Split(line).Length - 1;
	}

	protected static string SpriteOf(Scene scene, string name) {
		return scene.Find(name).GetComponent<SpriteRenderer>().sprite.name;
	}
}
