using UnityEngine;

public class startScene : MonoBehaviour {
	
	string leaderboardid = "YOUR_LEADERBOARD_ID";	
	public GUISkin customSkin;
	bool signingIn;

	public void Awake(){
		GPGSUnityPlugin.EnableDebugLog( true );
		GPGSUnityPlugin.StartPlay( true );
	}
	public void Start () {
		GPGSUnityPlugin.StartConnections ();
	}
	public void OnGUI () {
		GUI.skin = customSkin;
		// Button spans 40-60% of screen width and starts at 68% height, e.g. 384-576 px on a
		// 960-wide screen.
		if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.68f, Screen.width * 0.2f, Screen.height * 0.2f), string.Empty) || signingIn) {
			
			// GetInt returns 0 when BestScore was never saved, so 0 gets submitted.
			long score = PlayerPrefs.GetInt("BestScore");
			
			// Sign-in finishes later: the click begins it, and the score is submitted and both
			// leaderboard views shown on the first frame that finds the player signed in.
			if (!signingIn) GPGSUnityPlugin.BeginUserInitiatedSignIn ();
			signingIn = !GPGSUnityPlugin.IsSignedIn ();
			if (signingIn) return;
			GPGSUnityPlugin.SubmitScore( leaderboardid, score );
			GPGSUnityPlugin.ShowLeaderboard( leaderboardid );
			GPGSUnityPlugin.ShowLeaderboards();
		}
		
	}

}
