using UnityEngine;
public class SCORESS : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// A sorting order of 12 draws the score above lower-ordered sprites.
		gameObject.renderer.sortingOrder = 12;
	}
	// Update is called once per frame
	void Update () {
		// Refreshed every frame from the shared count.
		transform.GetComponent<TextMesh>().text =""+AlienController.count;
	}
}
