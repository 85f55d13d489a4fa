/*
 * Opens a fixed web profile page when this object's collider is clicked.
 */
using UnityEngine;

[System.Serializable]
public class Twitter : MonoBehaviour {

	public virtual void OnMouseDown(){
		Application.OpenURL("https://twitter.com/ExampleUser");
	}
	public virtual void Main(){}
}
