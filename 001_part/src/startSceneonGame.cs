using UnityEngine;

public class startSceneonGame : MonoBehaviour {
	
	string leaderboardid = "YOUR_LEADERBOARD_ID";	
	public GUISkin customSkin;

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
		if (GUI.Button(new Rect(Screen.width * 0.72f, Screen.height * 0.03f, Screen.width * 0.1f, Screen.height * 0.1f), string.Empty)) {
			
			// A missing BestScore key reads as 0, which is still submitted.
			long score = System.Convert.ToInt64(PlayerPrefs.GetInt("BestScore"));
			
			// Sign-in is only begun here; submit and show calls follow at once on the same click.
			GPGSUnityPlugin.BeginUserInitiatedSignIn ();
			GPGSUnityPlugin.SubmitScore( leaderboardid, score );
			GPGSUnityPlugin.ShowLeaderboard( leaderboardid );
			GPGSUnityPlugin.ShowLeaderboards();
		}
		
	}

}
