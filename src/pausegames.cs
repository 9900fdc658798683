using UnityEngine;

public class pausegames : MonoBehaviour {
	public GameObject pausedialogue;
	
	public static bool pause=true;
	// Use this for initialization
	void Start () {
		// Start resets the shared static flag so a reloaded scene can pause again.
		pause=true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown(){		
		pausedialogue.SetActive(true);
		if(pause){
			Debug.Log("0.0");
			pause=false;
			// Freezes physics and timed updates; only the first click while pause is true sets
			// timeScale to zero.
			Time.timeScale=0;
	}
}
}
