using UnityEngine;

public class MusicBtn : MonoBehaviour {

	public GameObject music1,music2,BakGround;
	/// <summary>
	/// Turns music off and saves the setting; the buttons swap on release.
	/// </summary>
	void OnMouseDown()
	{
		audio.Play(); //sound effect
		PlayerPrefs.SetInt("MusicPref",1); //Music Preference
		PlayerPrefs.Save();
		BakGround.audio.Stop();//Back ground Music stoping
	}
	void OnMouseUp() //mouse action on others
	{
	music1.SetActive(false);
	music2.SetActive(true);
	}
}
