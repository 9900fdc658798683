/*
 * Sets up the main menu from saved preferences. It starts ads when showAds is 0, plays music when
 * MusicPref is 0, and shows the brown or yellow sound and music buttons. It shows blooddot when
 * Awardss is 1, while Update keeps checking whether ads were removed.
 */
using UnityEngine;

public class MainMenue : MonoBehaviour {

	public static int a = 0;
	public GameObject play,EXIT,setting,theme,removeads,musicBrown,musicyellow,soundBrown,soundyellow,blooddot;
	public float seconds ;
	public float minutes ;
	public float clock_timer = 0f;

	// Use this for initialization

	void Start () {

		if(PlayerPrefs.GetInt("showAds") == 0){
				HZInterstitialAd.show("");
			  AdMob.startAdMob();
		}
		// Static a is 0 only for the first menu load in a run; setting it to 33 keeps awards from
		// being reset to 1 again.
		if(a == 0){
		TurretController.awards = 1;
		a = 33;
		}//Start of condition of awards

		if(PlayerPrefs.GetInt("MusicPref") == 0){ //BackGroundMusic
				audio.Play();
		}

		if(PlayerPrefs.GetInt("SoundPref") == 0) //Sound Button
		{
			soundBrown.SetActive(true);
			soundyellow.SetActive(false);
		}
		// Preference values other than 0 or 1 leave both button objects as the scene has them.
		if(PlayerPrefs.GetInt("SoundPref") == 1)
		{
			soundBrown.SetActive(false);
			soundyellow.SetActive(true);
		}

		if(PlayerPrefs.GetInt("MusicPref") == 0) //Music Button
		{
			musicBrown.SetActive(true);
			musicyellow.SetActive(false);
			Debug.Log("musicon");
		}
		if(PlayerPrefs.GetInt("MusicPref") == 1)
		{
			musicBrown.SetActive(false);
			musicyellow.SetActive(true);
			Debug.Log("in else parttt");
		}
		seconds=0f;
		minutes=0f;
		clock_timer=0f;
		if(PlayerPrefs.GetInt("Awardss") == 1)
		{
			blooddot.SetActive(true);

		}
	}//Start Closed

	
	// Update is called once per frame
	void Update () {
		// Polled every frame, so a purchase finishing while the menu is open stops AdMob and hides
		// the remove-ads button.
		if(PlayerPrefs.GetInt("showAds") == 1){
				AdMob.stopAdMob();
		removeads.SetActive(false);
		}
	}
}
