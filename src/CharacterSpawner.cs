/*
 * Chooses one character and its matching camera from eighteen numbered pairs already placed in the
 * scene, using the index stored under the selectedPlayer key in PlayerPrefs. Awake reads that
 * index, then looks up every player object named Player1 to Player18 and every camera named
 * Camera1 to Camera18 by name, and keeps each reference in a field. A chain of equality tests on
 * the index then switches the chosen player and camera on, together with their children, and
 * switches the other seventeen of each off. Everything happens once, in Awake, and the fields are
 * the only shared state.
 */
using UnityEngine;
[System.Serializable]
public class CharacterSpawner : MonoBehaviour
{
	/// <summary>
	/// Holds the first selectable character. These eighteen fields are public and named as prefabs,
	/// but Awake overwrites every one of them with an object found in the open scene. Whatever is
	/// dragged onto them in the Inspector is therefore replaced before it is ever used.
	/// </summary>
	public GameObject player01Prefab;
	public GameObject player02Prefab;
	public GameObject player03Prefab;
	public GameObject player04Prefab;
	/// <summary>
	/// The field number and the scene name carry the same number, so player05Prefab pairs with
	/// Player5. Every branch below relies on this one-to-one numbering when it picks the single
	/// field that gets true.
	/// </summary>
	public GameObject player05Prefab;
	public GameObject player06Prefab;
	public GameObject player07Prefab;
	public GameObject player08Prefab;
	public GameObject player09Prefab;
	public GameObject player10Prefab;
	public GameObject player11Prefab;
	public GameObject player12Prefab;
	public GameObject player13Prefab;
	public GameObject player14Prefab;
	public GameObject player15Prefab;
	public GameObject player16Prefab;
	public GameObject player17Prefab;
	/// <summary>
	/// The last player slot. Each branch names all objects explicitly. Adding a nineteenth
	/// character therefore needs a field here, a camera field, two Find calls and a new branch. It
	/// also needs an extra false call for the new pair in every existing branch.
	/// </summary>
	public GameObject player18Prefab;

	/// <summary>
	/// Cameras pair by number with the players above, so cameraNNPrefab goes with playerNNPrefab.
	/// Like the player fields, Awake replaces them. Each branch turns on the camera whose number
	/// equals the chosen player's number.
	/// </summary>
	public GameObject camera01Prefab;
	public GameObject camera02Prefab;
	public GameObject camera03Prefab;
	public GameObject camera04Prefab;
	public GameObject camera05Prefab;
	public GameObject camera06Prefab;
	public GameObject camera07Prefab;
	public GameObject camera08Prefab;
	public GameObject camera09Prefab;
	public GameObject camera10Prefab;
	public GameObject camera11Prefab;
	public GameObject camera12Prefab;
	public GameObject camera13Prefab;
	public GameObject camera14Prefab;
	public GameObject camera15Prefab;
	public GameObject camera16Prefab;
	public GameObject camera17Prefab;
	public GameObject camera18Prefab;
	

	/// <summary>
	/// Holds the selection index taken from PlayerPrefs in Awake. Values 0 to 18 each have a branch
	/// below, and 0 and 1 both lead to the first pair. Any other value, negative or above 18,
	/// matches no test and leaves every player and camera in the active state the scene gave it.
	/// Being public, the field shows in the Inspector, but the Inspector value never survives
	/// Awake.
	/// </summary>
	public int savedPlayer;
	
	
	//When the script loads
	public virtual void Awake (){
				
		//Assign the int from PlayerPrefs saved from the Menu
		savedPlayer = PlayerPrefs.GetInt ("selectedPlayer");
		
		//Find the GameObject in the Scene
		player01Prefab = GameObject.Find ("Player1");
		// GameObject.Find matches on the exact object name and only returns active objects, giving
		// null when none is found. Player1 through Player18 must therefore all be active in the
		// scene when this Awake runs. Whichever index is chosen, the branch below calls
		// SetActiveRecursively on every one of them, so each lookup has to succeed.
		player02Prefab = GameObject.Find ("Player2");
		player03Prefab = GameObject.Find ("Player3");
		player04Prefab = GameObject.Find ("Player4");
		player05Prefab = GameObject.Find ("Player5");
		player06Prefab = GameObject.Find ("Player6");
		player07Prefab = GameObject.Find ("Player7");
		player08Prefab = GameObject.Find ("Player8");
		player09Prefab = GameObject.Find ("Player9");
		// Scene names are not zero padded, while the fields for one to nine use a leading zero:
		// player09Prefab holds Player9, and player10Prefab holds Player10. A renamed object in the
		// scene makes its lookup return null without raising anything at this point.
		player10Prefab = GameObject.Find ("Player10");
		player11Prefab = GameObject.Find ("Player11");
		player12Prefab = GameObject.Find ("Player12");
		player13Prefab = GameObject.Find ("Player13");
		player14Prefab = GameObject.Find ("Player14");
		player15Prefab = GameObject.Find ("Player15");
		player16Prefab = GameObject.Find ("Player16");
		player17Prefab = GameObject.Find ("Player17");
		player18Prefab = GameObject.Find ("Player18");

		// Cameras are looked up by name under the same active-only rule. All thirty-six lookups
		// come before any object is switched off. That order matters, because once the branch
		// deactivates an object, a Find for its name would no longer return it.
		camera01Prefab = GameObject.Find ("Camera1");
		camera02Prefab = GameObject.Find ("Camera2");
		camera03Prefab = GameObject.Find ("Camera3");
		camera04Prefab = GameObject.Find ("Camera4");
		camera05Prefab = GameObject.Find ("Camera5");
		camera06Prefab = GameObject.Find ("Camera6");
		camera07Prefab = GameObject.Find ("Camera7");
		camera08Prefab = GameObject.Find ("Camera8");
		camera09Prefab = GameObject.Find ("Camera9");
		// Cameras follow the same unpadded naming as the players, so Camera10 fills camera10Prefab
		// and Camera9 fills camera09Prefab.
		camera10Prefab = GameObject.Find ("Camera10");
		camera11Prefab = GameObject.Find ("Camera11");
		camera12Prefab = GameObject.Find ("Camera12");
		camera13Prefab = GameObject.Find ("Camera13");
		camera14Prefab = GameObject.Find ("Camera14");
		camera15Prefab = GameObject.Find ("Camera15");
		camera16Prefab = GameObject.Find ("Camera16");
		camera17Prefab = GameObject.Find ("Camera17");
		// After this line every field holds whatever its search returned, and no further search
		// happens. The branches below act only on these stored references, which stay usable after
		// deactivation even though the objects can no longer be found by name.
		camera18Prefab = GameObject.Find ("Camera18");
		

		
		//Use the saved int as the ID. Set the character to active, render objects in scene.
		//set the character to inactive so they cannot be viewed in the scene
		if(savedPlayer == 0) {
			// Index 0 is also the value PlayerPrefs.GetInt returns when the selectedPlayer key has
			// never been written. With no saved selection this branch runs: Player1 is turned on
			// and Player2 through Player18 are turned off.
			player01Prefab.SetActiveRecursively (true);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			// SetActiveRecursively changes the active flag of the object and of every child under
			// it, so a camera's child objects go on or off together with it. Camera1 stays on here
			// to go with Player1.
			camera01Prefab.SetActiveRecursively (true);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 1) {
			// Index 1 repeats index 0 exactly, so both 0 and 1 end with the first pair active.
			// From 2 onward the index and the object number agree: index N turns on PlayerN and
			// CameraN.
			player01Prefab.SetActiveRecursively (true);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// The camera block mirrors the player block, with the true call on the same number in
			// both, so the pair numbered 1 is the one left active.
			camera01Prefab.SetActiveRecursively (true);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 2) {
			// Worked case: a saved value of 2 fails the tests for 0 and 1 and reaches this branch.
			// It leaves player02Prefab, the object named Player2, as the only active player, and
			// the other seventeen are switched off even if they started active.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (true);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// With index 2 only Camera2 stays on. Every branch sets all eighteen cameras, so the
			// outcome does not depend on which cameras the scene had enabled at load.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (true);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 3) {
			// Index 3 turns on Player3. The true call moves down one line per branch, and in the
			// branch for index N it is the Nth call of the block. Checking that position is the
			// quickest way to confirm a branch is consistent.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (true);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera3 pairs with index 3. When editing, check that the true in this camera block
			// sits at the same position as the true in the player block above.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (true);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 4) {
			// Index 4 turns on Player4. Components on deactivated objects receive no Update calls
			// while inactive, so among the eighteen characters only the scripts on Player4 and its
			// children keep running.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (true);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera4 stays on. A Camera component on an inactive object does not render, so of
			// these eighteen only Camera4 can produce an image afterwards.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (true);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 5) {
			// To reach index 5 the chain first fails the tests for 0, 1, 2, 3 and 4. Each value
			// costs one comparison per earlier branch, which is negligible since this runs once.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (true);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera5 stays on. The cameras are switched after the players, but both blocks run
			// inside the same Awake call, so no frame is drawn between them.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (true);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 6) {
			// Index 6 selects Player6. Deactivation also covers children, so anything parented
			// under an unselected character goes inactive with it.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (true);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera6 stays on and the remaining seventeen go off, the same shape as the player
			// block of this branch.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (true);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 7) {
			// Index 7 turns on Player7 only. Objects deactivated here stay inactive until
			// something calls SetActive or SetActiveRecursively on them again, and nothing in this
			// class does so after Awake.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (true);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera7 stays on. The fields keep references to the switched-off cameras too, so
			// those cameras remain reachable through this component even though GameObject.Find
			// can no longer see them.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (true);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 8) {
			// Index 8 turns on Player8 and turns off Player1 to Player7 and Player9 to Player18.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (true);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera8 stays on, so index 8 leaves exactly the eighth player and the eighth camera
			// active.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (true);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 9) {
			// Index 9 is the last single-digit case, where the field player09Prefab holds the
			// object found as Player9. The padding difference shows only in names, not in how the
			// branch behaves.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (true);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera9 stays on, so the branch for 9 leaves camera09Prefab as the only active
			// camera among the eighteen.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (true);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 10) {
			// Index 10 is the first two-digit case. The field player10Prefab and the scene name
			// Player10 carry the same digits, and the true call is the tenth in the block.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (true);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera10 stays on. Like the player names, Camera10 is where the unpadded scene names
			// reach two digits.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (true);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 11) {
			// Index 11 turns on Player11. As in every branch, the test is plain equality, so only
			// a stored 11 picks Player11, and nearby values are neither rounded nor clamped.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (true);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera11 is enabled, so the camera number and the player number agree at eleven.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (true);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 12) {
			// Index 12 turns on Player12. A player that was inactive at load would have been
			// missed by Find, so Player12 must start active even though this line leaves it active
			// anyway.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (true);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera12 stays on; like Player12, it was found only because it was active at load.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (true);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 13) {
			// Index 13 turns on Player13 and turns the rest off. The block is the same as the
			// others apart from the position of the true.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (true);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera13 is switched on for index 13, and every other camera is switched off.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (true);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 14) {
			// Index 14 turns on Player14, while the thirteen players before it and the four after
			// it are switched off.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (true);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera14 stays on. The other seventeen go off, including any camera left enabled in
			// the scene.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (true);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 15) {
			// Index 15 makes Player15 the only player switched on. The seventeen false calls
			// around it are the same ones every other branch makes for the unselected characters.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (true);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera15 stays on, matching the selected Player15.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (true);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 16) {
			// Index 16 turns on Player16. Whatever the selection, each branch makes thirty-six
			// calls, eighteen for players and eighteen for cameras.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (true);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera16 is the single true call in this camera block.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (true);
			camera17Prefab.SetActiveRecursively (false);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 17) {
			// Index 17 turns on Player17, and all other players are turned off.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (true);
			player18Prefab.SetActiveRecursively (false);

			
			// Camera17 stays on, pairing with Player17 above.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (true);
			camera18Prefab.SetActiveRecursively (false);
		}
		else if (savedPlayer == 18) {
			// Index 18 is the highest value with a branch: Player18 is turned on and Player1
			// through Player17 are turned off. Reaching this branch takes eighteen failed tests
			// first.
			player01Prefab.SetActiveRecursively (false);
			player02Prefab.SetActiveRecursively (false);
			player03Prefab.SetActiveRecursively (false);
			player04Prefab.SetActiveRecursively (false);
			player05Prefab.SetActiveRecursively (false);
			player06Prefab.SetActiveRecursively (false);
			player07Prefab.SetActiveRecursively (false);
			player08Prefab.SetActiveRecursively (false);
			player09Prefab.SetActiveRecursively (false);
			player10Prefab.SetActiveRecursively (false);
			player11Prefab.SetActiveRecursively (false);
			player12Prefab.SetActiveRecursively (false);
			player13Prefab.SetActiveRecursively (false);
			player14Prefab.SetActiveRecursively (false);
			player15Prefab.SetActiveRecursively (false);
			player16Prefab.SetActiveRecursively (false);
			player17Prefab.SetActiveRecursively (false);
			player18Prefab.SetActiveRecursively (true);

			
			// Camera18 stays on. For any value above 18 or below 0, no branch runs at all. Nothing
			// is switched off, and every player and camera that was active in the scene stays
			// active.
			camera01Prefab.SetActiveRecursively (false);
			camera02Prefab.SetActiveRecursively (false);
			camera03Prefab.SetActiveRecursively (false);
			camera04Prefab.SetActiveRecursively (false);
			camera05Prefab.SetActiveRecursively (false);
			camera06Prefab.SetActiveRecursively (false);
			camera07Prefab.SetActiveRecursively (false);
			camera08Prefab.SetActiveRecursively (false);
			camera09Prefab.SetActiveRecursively (false);
			camera10Prefab.SetActiveRecursively (false);
			camera11Prefab.SetActiveRecursively (false);
			camera12Prefab.SetActiveRecursively (false);
			camera13Prefab.SetActiveRecursively (false);
			camera14Prefab.SetActiveRecursively (false);
			camera15Prefab.SetActiveRecursively (false);
			camera16Prefab.SetActiveRecursively (false);
			camera17Prefab.SetActiveRecursively (false);
			// This is the last call of the last branch, and Awake ends after it. The class has no
			// other method, so the objects keep these states until other code changes them.
			camera18Prefab.SetActiveRecursively (true);
		}
	}
}
