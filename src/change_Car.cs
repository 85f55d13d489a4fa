/*
 * Draws an immediate-mode menu for styling a car. It has a bottom bar of four buttons and,
 * depending on which bar button was pressed last, a side panel with a three-by-four grid of twelve
 * swatches. Swatches in the body and glass panels assign entries of color to body_Material or
 * glass_Material, and the wheel panel assigns entries of wheels as the texture of wheel_Material.
 * The only state kept between OnGUI calls is which panel is open: Start clears it, the bar buttons
 * set it, and each panel's corner close button clears it again. The fourth bar button loads
 * another scene by build index.
 */
using UnityEngine;

public class change_Car : MonoBehaviour {

	/// <summary>
	/// Each material is changed in place, so every renderer that uses the same material shows the
	/// pick.
	/// </summary>
	public Material body_Material;
	public Material glass_Material;
	public Material wheel_Material;
	public GUISkin menuSkin;
	/// <summary>
	/// Needs at least 12 entries, because both color panels index 0 through 11. Swatch n applies
	/// color[n-1] whatever the skin style "colorN" looks like, so the array and the skin styles
	/// must be kept in the same order.
	/// </summary>
	public Color[] color;
	/// <summary>
	/// Needs at least 12 textures. Button style "WheelN" applies wheels[N-1], and nothing in the
	/// code ties the button's look to the texture it applies.
	/// </summary>
	public Texture[] wheels;

	/// <summary>
	/// Remembers the open panel across OnGUI calls, since the whole GUI is rebuilt on every call.
	/// </summary>
	private GUIState state;

	/// <summary>
	/// With none, only the bottom bar is drawn; each other value selects one case of the switch in
	/// OnGUI.
	/// </summary>
	enum GUIState{
		none,
		body_color,
		glass_change,
		wheel_change
	}

	void Start () {
		// none is also the enum's default value, so this makes the starting state explicit rather
		// than changing it.
		state = GUIState.none;
	}

	void OnGUI(){
		
		// Font size is inversely proportional to screen height, using float division and then
		// truncation to int: a height of 1040 gives 208*100/1040 = 20, and a height of 520 gives
		// 40. Both styles are set on every call, so a change of resolution takes effect at once.
		menuSkin.GetStyle("button").fontSize = (int)((float)208 * 100/Screen.height);
		menuSkin.GetStyle("button1").fontSize = (int)((float)208 * 100/Screen.height);
		// The background bar spans 8% to 88% of the width and 83% to 96% of the height. The
		// buttons at 86% height are drawn after it, so they sit on top.
		GUI.Box (new Rect (Screen.width * 0.08f, Screen.height * 0.83f, Screen.width * 0.8f, Screen.height * 0.13f), "", menuSkin.GetStyle ("board"));


		// Bar buttons are laid out at 0.7, 0.5, 0.3 and 0.1 of the width, each 15% wide. They are
		// handled before the switch, so a click changes state and the newly chosen panel is drawn
		// in the same call.
		if (GUI.Button (new Rect (Screen.width * 0.7f, Screen.height * 0.86f, Screen.width * 0.15f, Screen.height * 0.08f), "ﺓﺭﺎﻴﺴﻟﺍ ﻥﻮﻟ", menuSkin.GetStyle ("button"))) {
			state = GUIState.body_color;
		}
		if (GUI.Button (new Rect (Screen.width * 0.3f, Screen.height * 0.86f, Screen.width * 0.15f, Screen.height * 0.08f), "ﺯﺍﺰﻘﻟﺍ ﻥﻮﻟ", menuSkin.GetStyle ("button"))) {
			state = GUIState.glass_change;
		}
		if (GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.86f, Screen.width * 0.15f, Screen.height * 0.08f), "ﻁﻮﻨﺠﻟﺍ ﺮﻴﻴﻐﺗ", menuSkin.GetStyle ("button"))) {
			state = GUIState.wheel_change;
		}
		if (GUI.Button (new Rect (Screen.width * 0.1f, Screen.height * 0.86f, Screen.width * 0.15f, Screen.height * 0.08f), "ﺔﻟﻮﺠﻬﻟﺍ ﺍﺪﺑﺃ", menuSkin.GetStyle ("button1"))) {
			// Loads the scene at build index 31; the rest of this OnGUI call still runs.
			Application.LoadLevel(31);
		}
		// There is no case for none, so nothing beyond the bar is drawn in that state.
		switch (state){
		#region body_color
		case GUIState.body_color:
			// The outer box covers 0.69 to 1.0 of the width and 0.04 to 0.64 of the height, with
			// the inner box inset inside it; all three panels use the same frame.
			GUI.Box (new Rect (Screen.width * 0.69f, Screen.height * 0.04f, Screen.width * 0.31f, Screen.height * 0.6f), "", menuSkin.GetStyle ("group_box"));
			GUI.Box(new Rect (Screen.width * 0.7f, Screen.height * 0.08f, Screen.width * 0.29f, Screen.height * 0.53f), "", menuSkin.GetStyle("button"));
			
			// Grid columns start at 0.715, 0.805 and 0.895 of the width, and rows start at 0.11,
			// 0.23, 0.35 and 0.47 of the height. Each cell is 0.08 by 0.11, leaving 0.01 gaps. The
			// last cell ends at 0.975 of the width and 0.58 of the height, inside the inner box,
			// which ends at 0.99 and 0.61.
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.11f, Screen.width * 0.08f, Screen.height * 0.11f), "", menuSkin.GetStyle ("color1"))) {
				body_Material.color = color[0];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.11f, Screen.width * 0.08f, Screen.height * 0.11f), "", menuSkin.GetStyle ("color2"))) {
				body_Material.color = color[1];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.11f, Screen.width * 0.08f, Screen.height * 0.11f), "", menuSkin.GetStyle ("color3"))) {
				body_Material.color = color[2];
			}
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.23f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color4"))) {
				body_Material.color = color[3];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.23f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color5"))) {
				body_Material.color = color[4];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.23f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color6"))) {
				body_Material.color = color[5];
			}
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.35f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color7"))) {
				body_Material.color = color[6];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.35f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color8"))) {
				body_Material.color = color[7];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.35f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color9"))) {
				body_Material.color = color[8];
			}
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.47f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color10"))) {
				body_Material.color = color[9];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.47f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color11"))) {
				body_Material.color = color[10];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.47f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color12"))) {
				body_Material.color = color[11];
			}

			//---------- close
			if (GUI.Button (new Rect (Screen.width *0.69f-Screen.height*0.03f, Screen.height * 0.04f-Screen.height * 0.03f, Screen.height * 0.06f, Screen.height * 0.06f), "",menuSkin.GetStyle ("exit_button"))) {
				// The close button is a square with sides of 6% of screen height, centred on the
				// group box's top-left corner: x = 0.69w - 0.03h and y = 0.04h - 0.03h = 0.01h.
				// Using height for both sides keeps it square at any aspect ratio.
				state = GUIState.none;
			}
			break;
			#endregion
		#region glass_change
		// Reuses the body panel's frame, grid and swatch styles; only the material that receives
		// the color differs.
		case GUIState.glass_change:
			GUI.Box (new Rect (Screen.width * 0.69f, Screen.height * 0.04f, Screen.width * 0.31f, Screen.height * 0.6f), "", menuSkin.GetStyle ("group_box"));
			GUI.Box(new Rect (Screen.width * 0.7f, Screen.height * 0.08f, Screen.width * 0.29f, Screen.height * 0.53f), "", menuSkin.GetStyle("button"));
			
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.11f, Screen.width * 0.08f, Screen.height * 0.11f), "", menuSkin.GetStyle ("color1"))) {
				// Changes only glass_Material; a body color picked earlier stays on body_Material.
				glass_Material.color = color[0];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.11f, Screen.width * 0.08f, Screen.height * 0.11f), "", menuSkin.GetStyle ("color2"))) {
				glass_Material.color = color[1];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.11f, Screen.width * 0.08f, Screen.height * 0.11f), "", menuSkin.GetStyle ("color3"))) {
				glass_Material.color = color[2];
			}
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.23f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color4"))) {
				glass_Material.color = color[3];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.23f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color5"))) {
				glass_Material.color = color[4];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.23f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color6"))) {
				glass_Material.color = color[5];
			}
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.35f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color7"))) {
				glass_Material.color = color[6];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.35f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color8"))) {
				glass_Material.color = color[7];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.35f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color9"))) {
				glass_Material.color = color[8];
			}
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.47f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color10"))) {
				glass_Material.color = color[9];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.47f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color11"))) {
				glass_Material.color = color[10];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.47f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("color12"))) {
				glass_Material.color = color[11];
			}
			
			//---------- close
			if (GUI.Button (new Rect (Screen.width *0.69f-Screen.height*0.03f, Screen.height * 0.04f-Screen.height * 0.03f, Screen.height * 0.06f, Screen.height * 0.06f), "",menuSkin.GetStyle ("exit_button"))) {
				state = GUIState.none;
			}
			break;
			#endregion
		#region wheel_change
		// Same frame and grid as the color panels, but with the Wheel1 to Wheel12 styles.
		case GUIState.wheel_change:
			GUI.Box (new Rect (Screen.width * 0.69f, Screen.height * 0.04f, Screen.width * 0.31f, Screen.height * 0.6f), "", menuSkin.GetStyle ("group_box"));
			GUI.Box(new Rect (Screen.width * 0.7f, Screen.height * 0.08f, Screen.width * 0.29f, Screen.height * 0.53f), "", menuSkin.GetStyle("button"));
			
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.11f, Screen.width * 0.08f, Screen.height * 0.11f), "", menuSkin.GetStyle ("Wheel1"))) {
				// Replaces the material's main texture and leaves its color as it was.
				wheel_Material.mainTexture = wheels[0];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.11f, Screen.width * 0.08f, Screen.height * 0.11f), "", menuSkin.GetStyle ("Wheel2"))) {
				wheel_Material.mainTexture = wheels[1];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.11f, Screen.width * 0.08f, Screen.height * 0.11f), "", menuSkin.GetStyle ("Wheel3"))) {
				wheel_Material.mainTexture = wheels[2];
			}
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.23f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("Wheel4"))) {
				wheel_Material.mainTexture = wheels[3];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.23f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("Wheel5"))) {
				wheel_Material.mainTexture = wheels[4];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.23f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("Wheel6"))) {
				wheel_Material.mainTexture = wheels[5];
			}
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.35f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("Wheel7"))) {
				wheel_Material.mainTexture = wheels[6];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.35f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("Wheel8"))) {
				wheel_Material.mainTexture = wheels[7];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.35f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("Wheel9"))) {
				wheel_Material.mainTexture = wheels[8];
			}
			if (GUI.Button (new Rect (Screen.width * 0.715f, Screen.height * 0.47f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("Wheel10"))) {
				wheel_Material.mainTexture = wheels[9];
			}
			if (GUI.Button (new Rect (Screen.width * 0.805f, Screen.height * 0.47f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("Wheel11"))) {
				wheel_Material.mainTexture = wheels[10];
			}
			if (GUI.Button (new Rect (Screen.width * 0.895f, Screen.height * 0.47f, Screen.width * 0.08f, Screen.height * 0.11f), "",menuSkin.GetStyle ("Wheel12"))) {
				wheel_Material.mainTexture = wheels[11];
			}
			
			//---------- close
			if (GUI.Button (new Rect (Screen.width *0.69f-Screen.height*0.03f, Screen.height * 0.04f-Screen.height * 0.03f, Screen.height * 0.06f, Screen.height * 0.06f), "",menuSkin.GetStyle ("exit_button"))) {
				// Closing the panel clears only state; the textures and colors already applied
				// stay on the materials.
				state = GUIState.none;
			}
			break;
			#endregion
		}
	}
}
