using UnityEngine;

[System.Serializable]
public class CarSound : MonoBehaviour
{
	public int score;
	public int total_Score;
}
