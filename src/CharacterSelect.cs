/*
 * Lets the player pick one of eighteen characters by clicking its object in the scene. On mouse
 * release Update casts a ray from the main camera through the pointer, and the hit collider's name
 * picks one handler. Each handler logs, stores the character number under the PlayerPrefs key
 * "selectedPlayer" and loads a scene a fixed number of build indices past the current one, so the
 * build's scene order decides where each character leads.
 */
using UnityEngine;

[System.Serializable]
public class CharacterSelect : MonoBehaviour
{

public int selectedPlayer;

	void Update () {
		
		// Acts on release, not press, and only for the left button (0).
		if(Input.GetMouseButtonUp (0)) {

		// Needs a camera tagged MainCamera, since Camera.main is read here.
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit = new RaycastHit();
		
		// Only colliders within 100 units along the ray are tested; the nearest hit is reported.
		if(Physics.Raycast (ray,out hit,100)) {
		// Names are compared whole, so "Player1" does not match "Player10" and at most one handler
		// runs; a hit collider with none of these names does nothing.
		if(hit.collider.name == "Player1")
		SelectedCharacter1 ();
		if(hit.collider.name == "Player2")
		SelectedCharacter2 ();
		if(hit.collider.name == "Player3")
		SelectedCharacter3 ();
		if(hit.collider.name == "Player4")
		SelectedCharacter4 ();
		if(hit.collider.name == "Player5")
		SelectedCharacter5 ();
		if(hit.collider.name == "Player6")
		SelectedCharacter6 ();
		if(hit.collider.name == "Player7")
		SelectedCharacter7 ();
		if(hit.collider.name == "Player8")
		SelectedCharacter8 ();
		if(hit.collider.name == "Player9")
		SelectedCharacter9 ();
		if(hit.collider.name == "Player10")
		SelectedCharacter10 ();
		if(hit.collider.name == "Player11")
		SelectedCharacter11 ();
		if(hit.collider.name == "Player12")
		SelectedCharacter12 ();
		if(hit.collider.name == "Player13")
		SelectedCharacter13 ();
		if(hit.collider.name == "Player14")
		SelectedCharacter14 ();
		if(hit.collider.name == "Player15")
		SelectedCharacter15 ();
		if(hit.collider.name == "Player16")
		SelectedCharacter16 ();
		if(hit.collider.name == "Player17")
		SelectedCharacter17 ();
		if(hit.collider.name == "Player18")
		SelectedCharacter18 ();
		
		}

		
		else {
		// Printed only when the ray hits no collider at all.
		print ("NO COLLIDER");
		}
		
		}
	}

	/// <summary>
	/// selectedPlayer is set just before the scene changes; the PlayerPrefs entry is what carries
	/// the choice into the next scene.
	/// </summary>
	public void SelectedCharacter1(){

		Debug.Log ("Character 1 SELECTED");
		selectedPlayer = 1;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		// The offset is added to the current build index: from scene 2, character 1 loads scene
		// 24.
		Application.LoadLevel(Application.loadedLevel+22);

	}

	public void SelectedCharacter2(){

		Debug.Log ("Character 2 SELECTED");
		selectedPlayer = 2;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+22);
		
	}
	

	public void SelectedCharacter3(){

		Debug.Log ("Character 3 SELECTED");
		selectedPlayer = 3;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		// Characters 3 and 5 both use +26; likewise 1 and 2 share 22, 4 and 17 share 18, 8 and 11
		// share 19, 9 and 18 share 21, and 10 and 12 share 25, so each pair opens the same scene.
		Application.LoadLevel(Application.loadedLevel+26);

	}
	
	public void SelectedCharacter4(){

		Debug.Log ("Character 4 SELECTED");
		selectedPlayer = 4;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+18);
		
	}
	
	public void SelectedCharacter5(){

		Debug.Log ("Character 5 SELECTED");
		selectedPlayer = 5;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+26);

	}
	
	public void SelectedCharacter6(){

		Debug.Log ("Character 6 SELECTED");
		selectedPlayer = 6;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+23);
		
	}
	
	public void SelectedCharacter7(){

		Debug.Log ("Character 7 SELECTED");
		selectedPlayer = 7;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+20);

	}
	
	public void SelectedCharacter8(){

		Debug.Log ("Character 8 SELECTED");
		selectedPlayer = 8;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+19);
		
	}
	
	public void SelectedCharacter9(){

		Debug.Log ("Character 9 SELECTED");
		selectedPlayer = 9;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+21);

	}
	
	public void SelectedCharacter10(){

		Debug.Log ("Character 10 SELECTED");
		selectedPlayer = 10;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+25);
		
	}
	
	public void SelectedCharacter11(){

		Debug.Log ("Character 11 SELECTED");
		selectedPlayer = 11;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+19);
		
	}

	public void SelectedCharacter12(){

		Debug.Log ("Character 12 SELECTED");
		selectedPlayer = 12;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+25);
		
	}
	

	public void SelectedCharacter13(){

		Debug.Log ("Character 13 SELECTED");
		selectedPlayer = 13;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+17);

	}
	
	public void SelectedCharacter14(){

		Debug.Log ("Character 14 SELECTED");
		selectedPlayer = 14;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+16);

	}
	
	public void SelectedCharacter15(){

		Debug.Log ("Character 15 SELECTED");
		selectedPlayer = 15;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+24);

	}
	
	public void SelectedCharacter16(){

		Debug.Log ("Character 16 SELECTED");
		selectedPlayer = 16;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		// Offsets run from 15 here up to 26, so every choice loads only if the build holds at
		// least 26 scenes after this one.
		Application.LoadLevel(Application.loadedLevel+15);

	}
	
	public void SelectedCharacter17(){

		Debug.Log ("Character 17 SELECTED");
		selectedPlayer = 17;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+18);

	}
	
	public void SelectedCharacter18(){

		Debug.Log ("Character 18 SELECTED");
		selectedPlayer = 18;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel+21);

	}

}
