/*
 * On click, raises TurretController.awards while it is 11 or less, so it stops at 12, then hides
 * the pause dialog and shows the objectives.
 */
using UnityEngine;

public class CONTINUES : MonoBehaviour {

	public GameObject pausedialogue,objectives;


	void OnMouseDown()
	{
		if(TurretController.awards <= 11){
			TurretController.awards++;
		} //Next objective appears
		pausedialogue.SetActive(false);
		objectives.SetActive(true);
	}
}
