/*
 * Opens a fixed web profile page when this object's collider is clicked.
 */
using UnityEngine;

[System.Serializable]
public class ASK : MonoBehaviour {

	public virtual void OnMouseDown(){
		Application.OpenURL("http://ask.fm/ExampleUser");
	}
	public virtual void Main(){}
}
