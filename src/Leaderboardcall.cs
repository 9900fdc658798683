/*
 * Shows the Google Play leaderboard on click, and once per app run from Start, only on an Android
 * device outside the editor. If the player is not signed in, it begins sign-in and then asks for
 * the leaderboard straight away.
 */
using UnityEngine;


public class Leaderboardcall : MonoBehaviour {

	/// <summary>
	/// Static, so it keeps its value across scene loads within one run.
	/// </summary>
	public static int launch = 0;

	void OnMouseDown(){
		if(PlayerPrefs.GetInt("SoundPref") == 0){
			audio.Play();
		}
			if(Application.platform == RuntimePlatform.Android  && Application.isEditor != true)
		{
			if(GooglePlayCenterWrapper.isSignedIn() == true){
				GooglePlayCenterWrapper.showLeaderboard(GooglePlayCenterWrapper.score);
				Debug.Log(" Unity *** showLeaderboard   ");
			}
			else{
				GooglePlayCenterWrapper.beginSignIn();
				GooglePlayCenterWrapper.showLeaderboard(GooglePlayCenterWrapper.score);
				Debug.Log("Unity ***  Signing In ");
			}
		}
	}
	void Start(){
		if(launch == 0){
			
			Debug.Log("hey");
			if(Application.platform == RuntimePlatform.Android  && Application.isEditor != true)
			{
				if(GooglePlayCenterWrapper.isSignedIn() == true){
					GooglePlayCenterWrapper.showLeaderboard(GooglePlayCenterWrapper.score);
					Debug.Log(" Unity *** showLeaderboard   ");
				}
				else{
					GooglePlayCenterWrapper.beginSignIn();
					GooglePlayCenterWrapper.showLeaderboard(GooglePlayCenterWrapper.score);
					Debug.Log("Unity ***  Signing In ");
				}
			}
			// Any nonzero value makes later Start calls skip the automatic leaderboard.
			launch = launch+6;
		}
	}
}
