/*
 * When tapped on an Android device outside the editor, submits the saved "highscore" PlayerPrefs
 * value along with GooglePlayCenterWrapper.score and shows the leaderboard, starting sign-in first
 * when the player isn't signed in.
 */
using UnityEngine;

public class submitscore : MonoBehaviour
{
	private void OnMouseDown()
	{
		if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
		{
			if (GooglePlayCenterWrapper.isSignedIn())
			{
				GooglePlayCenterWrapper.SubmitScore(GooglePlayCenterWrapper.score, PlayerPrefs.GetInt("highscore"));
				GooglePlayCenterWrapper.showLeaderboard(GooglePlayCenterWrapper.score);
				Debug.Log(" Unity *** showLeaderboard   ");
			}
			else
			{
				// Nothing checks the sign-in result here; the submit and leaderboard calls run
				// straight after it.
				GooglePlayCenterWrapper.beginSignIn();
				GooglePlayCenterWrapper.SubmitScore(GooglePlayCenterWrapper.score, PlayerPrefs.GetInt("highscore"));
				GooglePlayCenterWrapper.showLeaderboard(GooglePlayCenterWrapper.score);
				Debug.Log("Unity ***  Signing In ");
			}
		}
	}
}
