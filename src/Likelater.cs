/*
 * On click, plays a click if SoundPref is 0, sets the static flags BakGroundChek and TyresChek to
 * 1, and hides the dialog and its transparent backdrop.
 */
using UnityEngine;

public class Likelater : MonoBehaviour {

	public GameObject diag,transprnt;
	public static int BakGroundChek;
	public static int TyresChek;

	void OnMouseDown()
	{
	if(PlayerPrefs.GetInt("SoundPref") == 0){
		audio.Play();
	}
	BakGroundChek = 1;
	TyresChek = 1;
	diag.SetActive(false);
	transprnt.SetActive(false);
	}
}
