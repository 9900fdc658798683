/*
 * On press it stores SoundPref 0, turning SmallDino's sounds back on; on release it swaps the
 * buttons back.
 */
using UnityEngine;

public class SoundBtn2 : MonoBehaviour 
{
	public GameObject sound1;
	public GameObject sound2;
	void OnMouseDown()
	{	
		PlayerPrefs.SetInt ("SoundPref", 0);
		PlayerPrefs.Save ();

		
	}
	
	void OnMouseUp()
	{	

		sound1.SetActive(true);
		sound2.SetActive(false);
		
	}
}
