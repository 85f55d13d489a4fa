using UnityEngine;

/// <summary>
/// The drift score, while enabled: the car drifts while it turns at driftSpeed or more and its
/// check_Collider's Drift is true. score is the distance of the current drift; when the drift
/// ends it is added to total_Score, and a total above "BestScore" is saved there.
/// </summary>
[System.Serializable]
public class CarSound : MonoBehaviour
{
	public float driftSpeed = 10;
	public int score;
	public int total_Score;

	private float driftDistance;

	void Update ()
	{
		CarControl car = GetComponent(typeof(CarControl)) as CarControl;
		// Drift is false while the car touches an obstacle, and the current drift's score is lost.
		if(!(GetComponent(typeof(check_Collider)) as check_Collider).Drift)
		{
			driftDistance = 0;
			score = 0;
		}
		else if(car.turning && System.Math.Abs(car.speed) >= driftSpeed)
		{
			driftDistance += System.Math.Abs(car.speed) * Time.deltaTime;
			score = (int)driftDistance;
		}
		else if(driftDistance > 0)
		{
			total_Score += score;
			driftDistance = 0;
			score = 0;
			if(total_Score > PlayerPrefs.GetInt("BestScore"))
				PlayerPrefs.SetInt("BestScore", total_Score);
		}
	}
}
