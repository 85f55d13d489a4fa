/*
 * Opens a fixed web profile page when this object's collider is clicked.
 */
using UnityEngine;

[System.Serializable]
public class instgram : MonoBehaviour {

	public virtual void OnMouseDown(){
		Application.OpenURL("http://instagram.com/ExampleUser");
	}
	public virtual void Main(){}
}
