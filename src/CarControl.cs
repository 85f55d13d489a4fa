using UnityEngine;

/// <summary>
/// Drives the car while enabled: up or w speeds it up to topSpeed, down or s slows it and then
/// backs it, with neither it rolls to a stop; left/a and right/d turn it around y while it moves.
/// </summary>
[System.Serializable]
public class CarControl : MonoBehaviour
{
	public float topSpeed = 20;
	public float reverseSpeed = 5;
	public float acceleration = 10;
	public float braking = 20;
	public float turnRate = 90;

	/// <summary>Units a second along the car's heading; negative while it backs.</summary>
	public float speed;
	public bool turning;

	void Update ()
	{
		float step = Time.deltaTime;
		if(Input.GetKey("up") || Input.GetKey("w"))
			speed = System.Math.Min(speed + acceleration * step, topSpeed);
		else if(Input.GetKey("down") || Input.GetKey("s"))
			speed = System.Math.Max(speed - braking * step, -reverseSpeed);
		else if(speed > 0)
			speed = System.Math.Max(speed - acceleration * step, 0);
		else
			speed = System.Math.Min(speed + acceleration * step, 0);

		float steer = 0;
		if(Input.GetKey("left") || Input.GetKey("a")) steer -= 1;
		if(Input.GetKey("right") || Input.GetKey("d")) steer += 1;
		turning = steer != 0 && speed != 0;
		if(turning)
			transform.Rotate(0, steer * turnRate * step, 0);
		transform.position = transform.position + transform.forward * (speed * step);
	}
}
