using UnityEngine;

public class tosetpref : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Sets the award flag to 1 on every load of this scene.
		PlayerPrefs.SetInt("Awardss",1);
		// Writes prefs to disk now so the flag survives a crash.
		PlayerPrefs.Save();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
