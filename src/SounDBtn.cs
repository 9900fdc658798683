/*
 * On press it stores SoundPref 1, which SmallDino treats as sound off; on release it swaps the
 * visible button.
 */
using UnityEngine;

public class SounDBtn : MonoBehaviour 
{
	public GameObject sound1; 
	public GameObject sound2;
	

	
	void OnMouseDown()
	{
		
		PlayerPrefs.SetInt ("SoundPref", 1);
		PlayerPrefs.Save ();
		this.gameObject.audio.Play ();
		
	}
	
	void OnMouseUp()
	{	
		sound1.SetActive(false); 
		sound2.SetActive(true);

		
		
	}
}
