/*
 * Starts background music when the scene starts, and on click stops it once, guarded by the static
 * background flag. MusicOn sets that flag back to true.
 */
using UnityEngine;

public class MusicButton : MonoBehaviour {
	public static bool background=true;

	public GameObject music1,music2,bg,musi;

	void Start(){
		background=true;
		bg.audio.Play();

		}



void OnMouseDown()
	{
		if(background==true)
		{
		background=false;
		bg.audio.Stop();
		
		}
		music2.SetActive(true);
		music1.SetActive(false);
	}
}
