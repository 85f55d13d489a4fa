using UnityEngine;

public class startSceneonGame : MonoBehaviour {
	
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
		// Small top-right button: 10% of width and height, from 72% across and 3% down.
		if (GUI.Button(new Rect(Screen.width * 0.72f, Screen.height * 0.03f, Screen.width * 0.1f, Screen.height * 0.1f), string.Empty) || signingIn) {
			
			// A missing BestScore key reads as 0, which is still submitted.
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
