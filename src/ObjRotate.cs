/*
 * Spins the object about its own y axis at 10 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class ObjRotate : MonoBehaviour
{
	void Start () {
		
	}
	
	void Update () {
	transform.Rotate(0, 10*Time.deltaTime, 0);
	}
}
