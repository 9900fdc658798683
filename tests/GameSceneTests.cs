/*
 * Drives the game scene through the host's Load, Hit, Click and Frames and checks aliens, dinos,
 * score, pause and theme against shared statics and preferences. Each case starts from the statics
 * and preferences that GameTest reset, and Load has already run one frame. The host names
 * filled-in objects owner.field and copies add (Clone); the assertions find objects by those
 * names.
 */
using UnityEngine;
using Xunit;

public class GameSceneTests : GameTest {

	[Fact]
	public void PauseOpensTheDialogAndStopsAliensAndDinos() {
		Scene scene = Scene.Load("game");
		scene.Click("pause");
		float alienX = scene.Find("alien").transform.position.x;
		float dinoX = scene.Find("smalldino").transform.position.x;
		// With timeScale at 0 the host sets each frame's deltaTime to 0/60 = 0, and the positions
		// read before the ten frames must hold.
		scene.Frames(10);
		Assert.True(scene.Find("continue").activeSelf);
		Assert.False(pausegames.pause);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(alienX, scene.Find("alien").transform.position.x);
		Assert.Equal(dinoX, scene.Find("smalldino").transform.position.x);
	}

	[Fact]
	public void AlienWalksFreezesOnHitsAndDiesOnTheThird() {
		Scene scene = Scene.Load("game");
		GameObject alien = scene.Find("alien");
		float x = alien.transform.position.x;
		scene.Frames(1);
		Assert.True(alien.transform.position.x > x);
		// Hit returns the shot it made, and Destroy here only deactivates, so false means the
		// alien destroyed it.
		Assert.False(scene.Hit("alien").activeSelf);
		// alien.bloods is the prefab the host put in the alien's GameObject[] field; Instantiate
		// names the copy with (Clone), and Find searches copies too.
		Assert.Contains("sound: alien.bloods(Clone) plays", Printed());
		// c1 and o1 are the names the host gave the alien's empty Sprite fields, so they tell
		// which sprite dd1 shows.
		Assert.Equal("c1", SpriteOf(scene, "alien.dd1"));
		Assert.False(scene.Find("alien.h1").activeSelf);
		Assert.True(scene.Find("alien.h2").activeSelf);
		x = alien.transform.position.x;
		// Twenty frames of 1/60 s keep the alien still; after forty in all it walks again.
		scene.Frames(20);
		Assert.Equal(x, alien.transform.position.x);
		scene.Frames(20);
		Assert.Equal("o1", SpriteOf(scene, "alien.dd1"));
		Assert.True(alien.transform.position.x > x);

		scene.Hit("alien");
		Assert.True(scene.Find("alien.h3").activeSelf);
		// The second hit only shows h3; nothing counts until the third, which adds 3 to count and
		// scoress.
		Assert.Equal(0, AlienController.count);
		Assert.True(alien.activeSelf);
		scene.Hit("alien");
		Assert.Equal(3, AlienController.count);
		Assert.Equal(3, AlienController.scoress);
		Assert.Equal(1, AlienController.kill);
		Assert.Equal(0, AlienController.cameraascheck);
		Assert.False(alien.activeSelf);
		Assert.NotNull(scene.Find("alien.ammo(Clone)"));
	}

	[Fact]
	public void InverseIgnoresTerrainAndDiesOnTheSecondHit() {
		Scene scene = Scene.Load("game");
		// A Terrain-tagged shot must count as no hit, so the next Pew shot is the first hit.
		scene.Hit("inverse", "Terrain");
		scene.Hit("inverse");
		Assert.True(scene.Find("inverse.h2").activeSelf);
		Assert.Equal(1, Inverse.scoress);
		Assert.Equal(0, AlienController.count);
		scene.Hit("inverse");
		Assert.Equal(2, Inverse.scoress);
		Assert.Equal(2, AlienController.count);
		Assert.Equal(1, AlienController.kill);
		Assert.False(scene.Find("inverse").activeSelf);
	}

	[Fact]
	public void SmallDinoFreezesAfterTheFirstHitAndDiesOnTheSecond() {
		Scene scene = Scene.Load("game");
		GameObject dino = scene.Find("smalldino");
		scene.Hit("smalldino");
		Assert.Contains("sound: smalldino.hitsound(Clone) plays", Printed());
		float x = dino.transform.position.x;
		scene.Frames(20);
		Assert.Equal(x, dino.transform.position.x);
		scene.Hit("smalldino");
		Assert.Equal(1, AlienController.count);
		Assert.Equal(1, AlienController.scoress);
		Assert.Equal(1, AlienController.kill);
		Assert.False(dino.activeSelf);
	}

	[Fact]
	public void HitsWhilePausedCountOnlyForInverse() {
		Scene scene = Scene.Load("game");
		scene.Click("pause");
		foreach (string name in new[] { "alien", "smalldino", "inverse" }) {
			scene.Hit(name);
			scene.Hit(name);
			scene.Hit(name);
		}
		Assert.True(scene.Find("alien").activeSelf);
		Assert.True(scene.Find("smalldino").activeSelf);
		Assert.False(scene.Find("inverse").activeSelf);
		// Each enemy took three hits while paused, and the count of 2 is Inverse's kill alone.
		Assert.Equal(2, AlienController.count);
	}

	[Fact]
	public void ScoreDrawsOnTopAndShowsTheCount() {
		Scene scene = Scene.Load("game");
		AlienController.count = 7;
		scene.Frames(1);
		Assert.Equal(12, scene.Find("score").renderer.sortingOrder);
		Assert.Equal("7", scene.Find("score").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void ThemeFiveShowsT3AndStartsItsTrackOnce() {
		// Preferences go in before Load because the scene reads them in the first frame that Load
		// runs.
		PlayerPrefs.SetInt("ThemeV", 5);
		PlayerPrefs.SetInt("weapon", 3);
		Scene scene = Scene.Load("game");
		scene.Frames(5);
		Assert.True(scene.Find("bggp.T3").activeSelf);
		Assert.False(scene.Find("bggp.T1").activeSelf);
		Assert.False(scene.Find("bggp.T2").activeSelf);
		Assert.True(scene.Find("bggp.gun3").activeSelf);
		Assert.False(scene.Find("bggp.gun1").activeSelf);
		Assert.Equal(1, Printed("sound: bggp.T3 plays"));
	}

	[Fact]
	public void CameraShakesUntilTheAlienTouchesTerrain() {
		Scene scene = Scene.Load("game");
		Animation shake = scene.Find("camera").animation;
		Assert.True(shake.isPlaying);
		// One frame after a Terrain contact on the alien, the shake must have stopped.
		scene.Hit("alien", "Terrain");
		scene.Frames(1);
		Assert.False(shake.isPlaying);
	}

	[Fact]
	public void ContinueRaisesAwardsToTwelveAndShowsTheObjectives() {
		Scene scene = Scene.Load("game");
		TurretController.awards = 11;
		scene.Click("pause");
		scene.Click("continue");
		Assert.Equal(12, TurretController.awards);
		Assert.False(scene.Find("continue").activeSelf);
		Assert.True(scene.Find("continue.objectives").activeSelf);
		scene.Click("pause");
		scene.Click("continue");
		Assert.Equal(12, TurretController.awards);
	}

	[Fact]
	public void BulletIsDestroyedOnlyByAPlayerContact() {
		Scene scene = Scene.Load("game");
		scene.Hit("bullet", "Terrain");
		Assert.True(scene.Find("bullet").activeSelf);
		scene.Hit("bullet", "Player");
		Assert.False(scene.Find("bullet").activeSelf);
	}

	[Fact]
	public void GameSceneSetsTheAwardFlagThatTheMenuShows() {
		Scene.Load("game");
		Assert.Equal(1, PlayerPrefs.GetInt("Awardss"));
		// Preferences outlive a scene within one case, so the next menu shows the dot that Hide
		// deactivated at build.
		Assert.True(Scene.Load("menu").Find("menu.blooddot").activeSelf);
	}
}
