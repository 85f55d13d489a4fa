using UnityEngine;

public class DeleteAllPrefs : MonoBehaviour {

	// Update is called once per frame
	public void Update () {

		// Runs every frame, so all saved prefs, including BestScore, are wiped repeatedly while
		// this component is enabled.
		PlayerPrefs.DeleteAll ();
	
	}
}
