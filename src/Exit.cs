/*
 * Pressing plays a click when SoundPref is 0, swaps to the pressed sprite, shows the exit dialog
 * and shows a LeadBolt interstitial unless showAds is 1. Releasing restores the normal sprite.
 */
using UnityEngine;

public class Exit : MonoBehaviour {

	public Sprite ChangeTexture;
	public Sprite ChangeTexture2; 
	public GameObject exitDialog;
	
	void OnMouseDown()
	{
		if(PlayerPrefs.GetInt("SoundPref") == 0){
			audio.Play();
		}
		GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
		exitDialog.SetActive(true);		
		if(PlayerPrefs.GetInt("showAds") != 1)
		{
				AdNetworkID_Android.showLeadBoltInterstitial();
		}
	}
	
	void OnMouseUp()
	{
		GetComponent<SpriteRenderer>().sprite = ChangeTexture;	
	}
}
