using UnityEngine;

public class shakecamera : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		animation.Stop("camerashake");
	}
	
	// Update is called once per frame
	void Update () {
		// Checked every frame: 0 stops the shake, 1 plays it, other values leave it unchanged.
		if(AlienController.cameraascheck==0)
		{
			animation.Stop("camerashake");
		}
		if(AlienController.cameraascheck==1)
		{
			animation.Play("camerashake");
		}
	}
}
