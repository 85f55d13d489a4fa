using UnityEngine;

/// <summary>
/// Each picture's collider name maps to one ID from 1 to 18 and one scene offset; the ID is
/// persisted under the key "selectedPlayer" before the scene load so the next scene can read it.
/// </summary>
[System.Serializable]
public class CharacterSelect1 : MonoBehaviour {

	// The ID of the selected character
	public int selectedPlayer;

	public virtual void  Update (){
		// Select a character when you click on the character's picture
		if(Input.GetMouseButtonUp(0)){
			// Camera.main must exist (a camera tagged MainCamera), or this line throws on the
			// first click.
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			
			// Cast a ray to check for a character collider
			if(Physics.Raycast(ray, out hit, 100)){
				// Call the appropriate function for what character you selected
				if(hit.collider.name == "Player1"){
					SelectedCharacter1();
				}
				if(hit.collider.name == "Player2"){
					SelectedCharacter2();
				}
				if(hit.collider.name == "Player3"){
					SelectedCharacter3();
				}
				if(hit.collider.name == "Player4"){
					SelectedCharacter4();
				}
				if(hit.collider.name == "Player5"){
					SelectedCharacter5();
				}
				if(hit.collider.name == "Player6"){
					SelectedCharacter6();
				}
				if(hit.collider.name == "Player7"){
					SelectedCharacter7();
				}
				if(hit.collider.name == "Player8"){
					SelectedCharacter8();
				}
				if(hit.collider.name == "Player9"){
					SelectedCharacter9();
				}
				if(hit.collider.name == "Player10"){
					SelectedCharacter10();
				}
				if(hit.collider.name == "Player11"){
					SelectedCharacter11();
				}
				if(hit.collider.name == "Player12"){
					SelectedCharacter12();
				}
				if(hit.collider.name == "Player13"){
					SelectedCharacter13();
				}
				if(hit.collider.name == "Player14"){
					SelectedCharacter14();
				}
				if(hit.collider.name == "Player15"){
					SelectedCharacter15();
				}
				if(hit.collider.name == "Player16"){
					SelectedCharacter16();
				}
				if(hit.collider.name == "Player17"){
					SelectedCharacter17();
				}
				if(hit.collider.name == "Player18"){
					SelectedCharacter18();
				}
			}
		}
	}

	public virtual void  SelectedCharacter1 (){
		// Set the selected character and load the next level
		Debug.Log("Character 1 SELECTED");
		selectedPlayer = 1;
		// SetInt stores the value before the scene change, so a later scene reading the same key
		// sees the new choice even if preferences have not yet been written to disk.
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		// The offset is relative to the build index of this scene, so reordering scenes in the
		// build settings changes which scene each character leads to; offsets differ per
		// character, e.g. from index 2 this loads 12.
		Application.LoadLevel(Application.loadedLevel + 10);
	}

	public virtual void  SelectedCharacter2 (){
		// Set the selected character and load the next level
		Debug.Log("Character 2 SELECTED");
		selectedPlayer = 2;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 10);
	}

	public virtual void  SelectedCharacter3 (){
		// Set the selected character and load the next level
		Debug.Log("Character 3 SELECTED");
		selectedPlayer = 3;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		// Several characters share an offset (3 and 5 both use 14), so two IDs can lead to the
		// same scene; the stored ID is what tells them apart.
		Application.LoadLevel(Application.loadedLevel + 14);
	}

	public virtual void  SelectedCharacter4 (){
		// Set the selected character and load the next level
		Debug.Log("Character 4 SELECTED");
		selectedPlayer = 4;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 6);
	}

	public virtual void  SelectedCharacter5 (){
		// Set the selected character and load the next level
		Debug.Log("Character 5 SELECTED");
		selectedPlayer = 5;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 14);
	}

	public virtual void  SelectedCharacter6 (){
		// Set the selected character and load the next level
		Debug.Log("Character 6 SELECTED");
		selectedPlayer = 6;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 11);
	}

	public virtual void  SelectedCharacter7 (){
		// Set the selected character and load the next level
		Debug.Log("Character 7 SELECTED");
		selectedPlayer = 7;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 8);
	}

	public virtual void  SelectedCharacter8 (){
		// Set the selected character and load the next level
		Debug.Log("Character 8 SELECTED");
		selectedPlayer = 8;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 7);
	}

	public virtual void  SelectedCharacter9 (){
		// Set the selected character and load the next level
		Debug.Log("Character 9 SELECTED");
		selectedPlayer = 9;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 9);
	}

	public virtual void  SelectedCharacter10 (){
		// Set the selected character and load the next level
		Debug.Log("Character 10 SELECTED");
		selectedPlayer = 10;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 13);
	}

	public virtual void  SelectedCharacter11 (){
		// Set the selected character and load the next level
		Debug.Log("Character 11 SELECTED");
		selectedPlayer = 11;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 7);
	}

	public virtual void  SelectedCharacter12 (){
		// Set the selected character and load the next level
		Debug.Log("Character 12 SELECTED");
		selectedPlayer = 12;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 13);
	}

	public virtual void  SelectedCharacter13 (){
		// Set the selected character and load the next level
		Debug.Log("Character 13 SELECTED");
		selectedPlayer = 13;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 5);
	}

	public virtual void  SelectedCharacter14 (){
		// Set the selected character and load the next level
		Debug.Log("Character 14 SELECTED");
		selectedPlayer = 14;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		// The target index must stay inside the build list; from index 0 this loads scene 4.
		Application.LoadLevel(Application.loadedLevel + 4);
	}

	public virtual void  SelectedCharacter15 (){
		// Set the selected character and load the next level
		Debug.Log("Character 15 SELECTED");
		selectedPlayer = 15;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 12);
	}

	public virtual void  SelectedCharacter16 (){
		// Set the selected character and load the next level
		Debug.Log("Character 16 SELECTED");
		selectedPlayer = 16;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 3);
	}

	public virtual void  SelectedCharacter17 (){
		// Set the selected character and load the next level
		Debug.Log("Character 17 SELECTED");
		selectedPlayer = 17;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 6);
	}

	public virtual void  SelectedCharacter18 (){
		// Set the selected character and load the next level
		Debug.Log("Character 18 SELECTED");
		selectedPlayer = 18;
		PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
		Application.LoadLevel(Application.loadedLevel + 9);
	}
}
