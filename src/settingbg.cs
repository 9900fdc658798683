using UnityEngine;

public class settingbg : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Music starts once at scene load; later toggles of MusicButton.background are not seen
		// here.
		if(MusicButton.background)
			audio.Play();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
