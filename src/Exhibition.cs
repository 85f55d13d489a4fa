using UnityEngine;

[System.Serializable]
public class Exhibition : MonoBehaviour
{

	
	/// <summary>
	/// Static, so one flag is shared by every Exhibition and stays set for as long as the process
	/// runs.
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
	
	/// <summary>
	/// At most one car is spawned while carSwitch is false; after that the flag blocks further
	/// spawns until something resets it.
	/// </summary>
	void Update ()
	{

		{
			if(CarParameters.carName == 0 && carSwitch == false)
			{
			Transform spawnedObject = null;
			// The car is placed at this object's position and rotation; the returned reference is
			// not kept.
			spawnedObject =  (Transform)Instantiate(car00,transform.position,transform.rotation);
			carSwitch = true;
			}
		
			if(CarParameters.carName == 1 && carSwitch == false)
			{
			Transform spawnedObject = null;
			spawnedObject =  (Transform)Instantiate(car01,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.carName == 2 && carSwitch == false)
			{
			Transform spawnedObject = null;
			spawnedObject =  (Transform)Instantiate(car02,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.carName == 3 && carSwitch == false)
			{
			Transform spawnedObject = null;
			spawnedObject =  (Transform)Instantiate(car03,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.carName == 4 && carSwitch == false)
			{
			Transform spawnedObject = null;
			spawnedObject =  (Transform)Instantiate(car04,transform.position,transform.rotation);
			carSwitch = true;
			}
		
			if(CarParameters.carName == 5 && carSwitch == false)
			{
			Transform spawnedObject = null;
			spawnedObject =  (Transform)Instantiate(car05,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.carName == 6 && carSwitch == false)
			{
			Transform spawnedObject = null;
			spawnedObject =  (Transform)Instantiate(car06,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			if(CarParameters.carName == 7 && carSwitch == false)
			{
			Transform spawnedObject = null;
			spawnedObject =  (Transform)Instantiate(car07,transform.position,transform.rotation);
			carSwitch = true;
			}
			
			
		}
	}
}
