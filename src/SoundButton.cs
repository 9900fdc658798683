/*
 * Swaps the music buttons and stops musics' audio, using the static musicon flag so that repeated
 * presses skip the stop.
 */
using UnityEngine;

public class SoundButton : MonoBehaviour 
{
	public GameObject music1;
	public GameObject music2;
	public GameObject musics;
	public static bool musicon = true;
	
	void OnMouseDown()
	{	
		
		music1.SetActive (false);
		music2.SetActive (true);
		
		if (musicon == true) 
		{
			musicon = false;
			
			Debug.Log ("in stop");
			musics.audio.Stop ();
		}
		

	}
}
