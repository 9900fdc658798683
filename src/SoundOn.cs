/*
 * Swaps the music buttons back, sets SoundButton.musicon so the next mute press stops the music
 * again, and plays playMusic.
 */
using UnityEngine;

public class SoundOn : MonoBehaviour 
{
	public GameObject music1; 
	public GameObject music2;
	public GameObject playMusic;

		void OnMouseDown()
		{
			
			music1.SetActive (true);
			music2.SetActive (false);
			SoundButton.musicon = true;
			playMusic.audio.Play ();
		}
}
