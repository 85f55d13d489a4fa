/*
 * Spawns, once, the car prefab matching CarParameters.currentCarNo at this object's position and
 * rotation. The static carSwitch turns true after the first spawn and nothing here sets it back,
 * so later changes of currentCarNo spawn nothing.
 */
using UnityEngine;

[System.Serializable]
public class Exhibition : MonoBehaviour
{

	
	/// <summary>
	/// Static, so all Exhibition instances share it: only the first to run Update with a valid
	/// index spawns a car.
	/// </summary>
	[System.NonSerialized]
	public static bool carSwitch;
	
	
	public Transform car00;
	public Transform car01;
	public Transform car02;
	public Transform car03;
	
	public Transform car04;
	public Transform car05;
	public Transform car06;
	public Transform car07;
	
	void Update ()
	{

		{
			// An index outside 0..7 matches no branch and leaves carSwitch false, so the check
			// repeats next frame.
			if(CarParameters.currentCarNo == 0 && carSwitch == false)
			{
			Instantiate(car00,transform.position,transform.rotation);
			carSwitch = true;
			}
		
			if(CarParameters.currentCarNo == 1 && carSwitch == false)
			{
			Instantiate(car01,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.currentCarNo == 2 && carSwitch == false)
			{
			Instantiate(car02,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.currentCarNo == 3 && carSwitch == false)
			{
			Instantiate(car03,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.currentCarNo == 4 && carSwitch == false)
			{
			Instantiate(car04,transform.position,transform.rotation);
			carSwitch = true;
			}
		
			if(CarParameters.currentCarNo == 5 && carSwitch == false)
			{
			Instantiate(car05,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.currentCarNo == 6 && carSwitch == false)
			{
			Instantiate(car06,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.currentCarNo == 7 && carSwitch == false)
			{
			Instantiate(car07,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			
		}
	}
}
