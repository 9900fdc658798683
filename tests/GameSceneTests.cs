using UnityEngine;
using Xunit;

public class GameSceneTests : GameTest {

	[Fact]
	public void PauseOpensTheDialogAndStopsAliensAndDinos() {
		Scene scene = Scene.Load("game");
		scene.Click("pause");
		float alienX = scene.Find("alien").transform.position.x;
		float dinoX = scene.Find("smalldino").transform.position.x;
		scene.Frames(10);
		Assert.True(scene.Find("continue").activeSelf);
		Assert.False(pausegames.pause);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(alienX, scene.Find("alien").transform.position.x);
		Assert.Equal(dinoX, scene.Find("smalldino").transform.position.x);
	}
}
