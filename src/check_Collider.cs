/*
 * Drift starts true, turns false when this trigger meets an obstacle-tagged collider, and turns
 * true again when one leaves.
 */
using UnityEngine;

public class check_Collider : MonoBehaviour {
	public bool Drift;

	public void Start () {
		Drift = true;
	}
	
	public void Update () {
		
	}

	public void OnTriggerEnter(Collider col) {
		if (col.gameObject.tag == "obstacle") {
			print(col.name);
			Drift = false;
		}	
	}

	public void OnTriggerExit(Collider col){
		if (col.tag == "obstacle") {
			Drift = true;	
		}
	}
}
