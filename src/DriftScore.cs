/*
 * Runs a start countdown for a car and then shows its score panel. Start disables the CarControl
 * and CarSound components on this object and records the start second. Update turns elapsed time
 * into st_count_time, and OnGUI draws the countdown from that value. Once the countdown runs out,
 * Update re-enables both components and sets show, which makes OnGUI draw the scores that CarSound
 * keeps.
 */
using UnityEngine;

[System.Serializable]
public class DriftScore : MonoBehaviour
{	
	public int time;
	public Vector3 start_pos;
	public Quaternion start_rot;
	public int start_time;
	public int total_time = 5;
	public bool counting;
	public int remain_time;
	public bool time_show;
	public bool show;
	public bool gamestart;
	public int st_count_time;

	/// <summary>
	/// Both components stay disabled until Update re-enables them, so the car can't be driven
	/// during the countdown.
	/// </summary>
	public void Start()
	{
		(gameObject.GetComponent(typeof(CarControl)) as CarControl).enabled = false;
		(gameObject.GetComponent(typeof(CarSound)) as CarSound).enabled = false;
		counting = false;
		// Truncated to whole seconds, so the countdown is measured from the start of the current
		// second.
		start_time = (int)Time.time;
		show = false;
	}

	public void OnGUI()
	{
		if(st_count_time > 1)
		{
			// The font scales with screen width, for example 60 at 640 pixels wide.
			GUI.skin.label.fontSize = 30 * Screen.width / 320;
			// Shows one less than st_count_time; elapsed 2.3 gives (int)4.7 = 4, shown as "3".
			GUI.Label(new Rect(Screen.width*0.4f, Screen.height*0.4f, Screen.width*0.2f, Screen.height*0.4f), (st_count_time - 1).ToString());
		}
		else if(st_count_time > 0)
			GUI.Label(new Rect(Screen.width*0.4f, Screen.height*0.4f, Screen.width*0.2f, Screen.height*0.4f), "GO!");
		
		if(show)
		{
			
			// Empty boxes are drawn first, then captions at a smaller font on the same rectangles.
			GUI.skin.box.fontSize = (int)(5*Screen.width/320f);
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
		
			GUI.Box(new Rect(Screen.width*0.01f, Screen.height*0.15f, Screen.width*0.1f, Screen.height*0.05f), "");
			GUI.Box(new Rect(Screen.width*0.01f, Screen.height*0.25f, Screen.width*0.1f, Screen.height*0.05f), "");
			GUI.Box(new Rect(Screen.width*0.01f, Screen.height*0.35f, Screen.width*0.1f, Screen.height*0.05f), "");
			
			GUI.skin.box.fontSize = (int)(4*Screen.width/320f);
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
		
			GUI.Box(new Rect(Screen.width*0.01f, Screen.height*0.15f, Screen.width*0.1f, Screen.height*0.05f), "Total Score");
			GUI.Box(new Rect(Screen.width*0.01f, Screen.height*0.25f, Screen.width*0.1f, Screen.height*0.05f), "Current Score");
			GUI.Box(new Rect(Screen.width*0.01f, Screen.height*0.35f, Screen.width*0.1f, Screen.height*0.05f), "Best Score");
			
			GUI.skin.box.fontSize = (int)(5*Screen.width/320f);
			
			GUI.Box(new Rect(Screen.width*0.12f, Screen.height*0.15f, Screen.width*0.15f, Screen.height*0.05f), (gameObject.GetComponent(typeof(CarSound)) as CarSound).total_Score.ToString());
			GUI.Box(new Rect(Screen.width*0.12f, Screen.height*0.25f, Screen.width*0.15f, Screen.height*0.05f), (gameObject.GetComponent(typeof(CarSound)) as CarSound).score.ToString());
			// PlayerPrefs.GetInt returns 0 when BestScore was never saved.
			GUI.Box(new Rect(Screen.width*0.12f, Screen.height*0.35f, Screen.width*0.15f, Screen.height*0.05f), PlayerPrefs.GetInt("BestScore").ToString());
			
			GUI.skin.box.fontSize = (int)(5*Screen.width/320f);
		
			GUI.Box(new Rect(Screen.width*0.12f, Screen.height*0.15f, Screen.width*0.15f, Screen.height*0.05f), (gameObject.GetComponent(typeof(CarSound)) as CarSound).total_Score.ToString());
			GUI.Box(new Rect(Screen.width*0.12f, Screen.height*0.25f, Screen.width*0.15f, Screen.height*0.05f), (gameObject.GetComponent(typeof(CarSound)) as CarSound).score.ToString());
			GUI.Box(new Rect(Screen.width*0.12f, Screen.height*0.35f, Screen.width*0.15f, Screen.height*0.05f), PlayerPrefs.GetInt("BestScore").ToString());
		}	
	}
	
	public void Update()
	{	
		// Elapsed 5.5 gives 1 ("GO!"), and elapsed 6.5 gives 0, which ends the countdown.
		st_count_time = (int)(7 - (Time.time - start_time));
		// The show check makes this enabling step run only once.
		if(st_count_time < 1 && show == false)
		{
			(gameObject.GetComponent(typeof(CarControl)) as CarControl).enabled = true;
			(gameObject.GetComponent(typeof(CarSound)) as CarSound).enabled = true;
			show = true;
		}
	}
}
