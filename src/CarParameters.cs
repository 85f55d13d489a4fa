/*
 * Turns a car index into six stat values and shows them, either as the x-scale of a bar or as
 * TextMesh text, chosen by obj and this object's name. Each frame Update copies carNo into the
 * static currentCarNo, which Exhibition reads, then picks the matching stat array, copies its six
 * entries into the p fields, handles the left/right keys and draws. Each instance keeps its own
 * carNo.
 */
using UnityEngine;

[System.Serializable]
public class CarParameters : MonoBehaviour
{
	public int carNo;
	[System.NonSerialized]
	public static int currentCarNo;
	
	/// <summary>
	/// Each array holds, in order, top speed, acceleration, handling, strength, weight and nitro,
	/// as Update reads them; entries must be boxed floats, because the (float) casts only unbox a
	/// float.
	/// </summary>
	public UnityScript.Lang.Array car00 = new UnityScript.Lang.Array(1.8f, 3.8f, 7.8f, 8.6f, 2.2f, 1.5f);
	public UnityScript.Lang.Array car01 = new UnityScript.Lang.Array(2.3f, 6.8f, 5.5f, 6f, 3.2f, 2.4f);
	public UnityScript.Lang.Array car02 = new UnityScript.Lang.Array(2.9f, 5.6f, 4.3f, 7.7f, 4.1f, 9.9f);
	public UnityScript.Lang.Array car03 = new UnityScript.Lang.Array(2.2f, 4.7f, 6.6f, 6.7f, 3.2f, 2.4f);
	
	public UnityScript.Lang.Array car04 = new UnityScript.Lang.Array(2.6f, 5.7f, 5.5f, 7.8f, 5.3f, 2.6f);
	public UnityScript.Lang.Array car05 = new UnityScript.Lang.Array(2.3f, 6.8f, 5.5f, 6f, 3.2f, 2.4f);
	public UnityScript.Lang.Array car06 = new UnityScript.Lang.Array(2.9f, 5.6f, 4.3f, 7.7f, 4.1f, 9.9f);
	public UnityScript.Lang.Array car07 = new UnityScript.Lang.Array(2.2f, 4.7f, 6.6f, 6.7f, 3.2f, 2.4f);

	/// <summary>
	/// After Update runs this refers to one of car00 to car07; it is reassigned, not filled in.
	/// </summary>
	public UnityScript.Lang.Array currentCar = new UnityScript.Lang.Array();

	
	public float pTopSpeed;
	public float pAcceleration;
	public float pHandling;
	public float pStrength;
	public float pWeight;
	public float pNitro;
	
	public int obj = 0;
	
	public int test = 0;
	
	
	
	void Start ()
	{
	

	}

	void Update ()
	{
	// currentCarNo is copied before the key checks, so a press shows up in the static value one
	// frame later.
	currentCarNo = carNo;
	
	currentCar.length = 6;
	// Only 0 to 7 select an array; any other carNo leaves currentCar as it was.
	if(carNo == 0) currentCar = car00;
	if(carNo == 1) currentCar = car01;
	if(carNo == 2) currentCar = car02;
	if(carNo == 3) currentCar = car03;
	if(carNo == 4) currentCar = car04;
	if(carNo == 5) currentCar = car05;
	if(carNo == 6) currentCar = car06;
	if(carNo == 7) currentCar = car07;

	pTopSpeed = (float)currentCar[0];
	pAcceleration = (float)currentCar[1];
	pHandling = (float)currentCar[2];
	pStrength = (float)currentCar[3];
	pWeight = (float)currentCar[4];
	pNitro = (float)currentCar[5];

		
		// Next Car, Previous Car
		
	if(Input.GetKeyDown("d") || Input.GetKeyDown ("right"))
		{
			carNo++;
		}
		if(Input.GetKeyDown("a") || Input.GetKeyDown ("left"))
		{
			carNo--;
		}
		// Wraps both ways: 7 + 1 = 8 becomes 0 and 0 - 1 = -1 becomes 7, so carNo stays in 0..7;
		// pressing both keys in one frame cancels out.
		if(carNo >= 8)
		{
			carNo = 0;
		}
		if(carNo <= -1)
		{
			carNo = 7;
		}
		

		// obj 0 makes this object a bar: only scale.x changes, e.g. pTopSpeed 1.8 gives 0.18,
		// while y and z keep their values. Name checks are exact and case-sensitive, so an
		// unmatched name leaves the object untouched.
		if(obj == 0)
        {
			if(this.name == "Cube_TopSpeed")
			{
			float objWidthA = pTopSpeed * 0.1F;
			var objScaleA = transform.localScale;
            objScaleA.x = objWidthA;
            transform.localScale = objScaleA;
			}
			
			if(this.name == "Cube_Acceleration")
			{
			float objWidthA = pAcceleration * 0.1F;
			var objScaleA = transform.localScale;
            objScaleA.x = objWidthA;
            transform.localScale = objScaleA;
			}
			
			if(this.name == "Cube_Handling")
			{
			float objWidthA = pHandling * 0.1F;
			var objScaleA = transform.localScale;
            objScaleA.x = objWidthA;
            transform.localScale = objScaleA;
			}
			
			if(this.name == "Cube_STRENGTH")
			{
			float objWidthA = pStrength * 0.1F;
			var objScaleA = transform.localScale;
            objScaleA.x = objWidthA;
            transform.localScale = objScaleA;
			}	
		
			if(this.name == "Cube_WEIGHT")
			{
			float objWidthA = pWeight * 0.1F;
			var objScaleA = transform.localScale;
            objScaleA.x = objWidthA;
            transform.localScale = objScaleA;
			}
			
			if(this.name == "Cube_NITRO")
			{
			float objWidthA = pNitro * 0.1F;
			var objScaleA = transform.localScale;
            objScaleA.x = objWidthA;
            transform.localScale = objScaleA;
			}
	
		}	// Cube Scaling End
		
		
		
		
	// obj 1 writes the value with float.ToString; an obj other than 0 or 1 draws nothing.
	if(obj == 1)
	{
			if(this.name == "Text_TopSpeedvalue")
			{
				(GetComponent("TextMesh") as TextMesh).text = pTopSpeed.ToString();
			}
			
			if(this.name == "Text_Accelerationvalue")
			{
				(GetComponent("TextMesh") as TextMesh).text = pAcceleration.ToString();
			}
			
			if(this.name == "Text_Handlingvalue")
			{
				(GetComponent("TextMesh") as TextMesh).text = pHandling.ToString();
			}
			
			if(this.name == "Text_STRENGTHvalue")
			{
				(GetComponent("TextMesh") as TextMesh).text = pStrength.ToString();
			}
			
			if(this.name == "Text_WEIGHTvalue")
			{
				(GetComponent("TextMesh") as TextMesh).text = pWeight.ToString();
			}
			
			if(this.name == "Text_NITROvalue")
			{
				(GetComponent("TextMesh") as TextMesh).text = pNitro.ToString();
			}
	}
	
	
	}
}
