/*
 * Shows one gun object and one theme object, chosen by the saved PlayerPrefs values "weapon" and
 * "ThemeV", and plays the theme's music once. Start reads both values once and shows T1 and gun1
 * as a default, and Update reapplies the choice every frame.
 */
using UnityEngine;

public class BgGp : MonoBehaviour {

	public GameObject T1,T3,T2,gun1,gun2,gun3,gun4;
	public int ThemeValue;
	public int gunvalue;
	// Use this for initialization
	
	void Start () {
	
		ThemeValue = PlayerPrefs.GetInt("ThemeV");
		gunvalue = PlayerPrefs.GetInt("weapon");
		T1.SetActive(true);
		gun1.SetActive(true);
		gun2.SetActive(false);
		gun3.SetActive(false);
		gun4.SetActive(false);
	}
	
	public GameObject bg;
	public int a = 0;

	// Update is called once per frame
	void Update () {
		// Gun values 1 and 2 leave gun4 alone; Start has already hidden it.
		if(gunvalue == 1)
		{
			gun1.SetActive(true);
			gun2.SetActive(false);
			gun3.SetActive(false);
		}
		if(gunvalue == 2)
		{
			gun1.SetActive(false);
			gun2.SetActive(true);
			gun3.SetActive(false);
		}
		if(gunvalue == 3)
		{
			gun1.SetActive(false);
			gun2.SetActive(false);
			gun3.SetActive(true);
			gun4.SetActive(false);
		}			
		if(gunvalue == 4)
		{
			gun1.SetActive(false);
			gun2.SetActive(false);
			gun3.SetActive(false);
			gun4.SetActive(true);
		}			
		// Field a gates the music: the first matching frame plays the theme audio (if MusicPref is
		// 0) and increments a, so later frames skip it. Theme values other than 4, 5 or 6 keep T1
		// from Start.
		if(ThemeValue == 4){
			T3.SetActive(false);
			T1.SetActive(true);
			T2.SetActive(false);
		 if (a==0) {
			if(PlayerPrefs.GetInt("MusicPref") == 0){
		 	T1.audio.Play();
			}
			a++;
		 }
		 }
		if(ThemeValue == 5){
			T1.SetActive(false);
			T3.SetActive(true);
			T2.SetActive(false);
			if (a==0) {
				if(PlayerPrefs.GetInt("MusicPref") == 0){
					T3.audio.Play();
				}
				a++;
			}
		}
		if(ThemeValue == 6){
			T1.SetActive(false);
			T3.SetActive(false);
			T2.SetActive(true);
			if (a==0) {
				if(PlayerPrefs.GetInt("MusicPref") == 0){
					T2.audio.Play();
				}
				a++;
			}
		}
	}//update closed
}//public class closed
