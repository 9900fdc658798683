/*
 * On click, shows music1, hides music2, sets MusicButton.background to true so a later MusicButton
 * click can stop it again, and restarts the music.
 */
using UnityEngine;

public class MusicOn : MonoBehaviour {

	public GameObject music1,music2,music;
	void OnMouseDown()
	{
		music1.SetActive(true);
		music2.SetActive(false);
		MusicButton.background = true;
		music.audio.Play();
	}
}
