using UnityEngine;

/// <summary>
/// Holds two sprites only; Update does nothing.
/// </summary>
public class ChangeTextureOfSmall : MonoBehaviour {

	public Sprite d1,d2;

	// Update is called once per frame
	void Update () {
		
	}
}
