using UnityEngine;

public class MusicBtn2 : MonoBehaviour {

	public GameObject music1,music2,BakGround;

	void Start()
	{
		// Saves MusicPref 0, music on, only when no choice is saved yet.
		if(!PlayerPrefs.HasKey("MusicPref")){
			PlayerPrefs.SetInt("MusicPref",0);
			PlayerPrefs.Save();
		}
	}

	void OnMouseDown() //mouse down
	{
		audio.Play();//sound 
		PlayerPrefs.SetInt("MusicPref",0);//music preference
			PlayerPrefs.Save();
		// Restarts the background track and saves music as on.
		BakGround.audio.Play();//background music
	music1.SetActive(true);
	music2.SetActive(false);
	}
	void OnMouseUp() //mouse up
	{
	music1.SetActive(true);
	music2.SetActive(false);
	}
}
