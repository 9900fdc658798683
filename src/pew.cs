using UnityEngine;

public class pew : MonoBehaviour {
	public GameObject d;
    // Use this for initialization
    void Start () {
    }
    
    // Update is called once per frame
    void Update () {
	
	}
	
	void OnTriggerEnter2D(Collider2D col) {
        // Only colliders tagged Player count.
        if (col.gameObject.tag=="Player") {
			// Destroys the object assigned to d, which need not be this one.
			Destroy(d);
			Debug.Log("hey");
        }
    }
}
