using UnityEngine;

public class Selections : MonoBehaviour {

	public GameObject T1,T2;
		public int modevalue;
	// Use this for initialization
	void Start () {
		if(PlayerPrefs.GetInt("MusicPref") == 0){
			audio.Play();
		}

		// A value of 1 shows T1 and 2 shows T2. Other values leave both as set in the scene.
		modevalue = PlayerPrefs.GetInt("Setting");
	}
	
	// Update is called once per frame
	void Update () {
       if(modevalue == 1){
			T1.SetActive(true);
			T2.SetActive(false);
			
		}
       if(modevalue == 2){
			T1.SetActive(false);
			T2.SetActive(true);
			}
	}
}
