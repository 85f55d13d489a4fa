/*
 * Draws an on-screen menu that lets the player recolour a car's body and glass materials and swap
 * its wheel texture, then start the next scene. Each OnGUI pass lays out a bottom bar of four
 * buttons and, depending on the private state field, one side panel holding a 3-by-4 grid of
 * picker buttons. The bar buttons only set state, the panel's exit button sets it back to none,
 * and the picker buttons write straight into the assigned Material assets. All rectangles are
 * fractions of the current screen size, so the layout scales with resolution.
 */
using UnityEngine;

public class change_Car1 : MonoBehaviour {
	/// <summary>
	/// These are Material references rather than renderers, so a change reaches every renderer that
	/// uses the same material.
	/// </summary>
	public Material body_Material;
	public Material glass_Material;
	public Material wheel_Material;
	
	public GUISkin menuSkin;
	
	/// <summary>
	/// Persists between OnGUI calls and is the only thing deciding which panel is drawn; a bar
	/// button click shows its panel from the following pass on.
	/// </summary>
	private GUIState state;
	
	/// <summary>
	/// Entries 0 to 11 are read by the body and glass grids, so fewer than twelve entries throws
	/// IndexOutOfRangeException when a missing slot's button is clicked.
	/// </summary>
	public Color[] color;
	/// <summary>
	/// Indexed 0 to 11 by the wheel grid, with the same need for at least twelve entries.
	/// </summary>
	public Texture[] wheels;
	
	/// <summary>
	/// Starts with no panel open, so only the bottom bar is drawn until a bar button is pressed.
	/// </summary>
	void Start () {
		state=GUIState.none;
	}

	/// <summary>
	/// Unity may call this several times per frame, so every control is rebuilt each call from the
	/// current Screen size and state, and a click is reported by GUI.Button on the pass that
	/// handles it.
	/// </summary>
	void OnGUI() {
	
		// Font size falls as screen height grows: 14400/720 gives 20, and 14400/1080 is 13.33,
		// truncated to 13. The style object belongs to the shared skin, so the change carries over
		// to anything else drawn with it.
		menuSkin.GetStyle("button").fontSize=(int)(14400f/Screen.height);
		
		// Backdrop strip from 83% to 96% of screen height; at 1920x1080 it starts at (153.6,
		// 896.4) and is 1536 by 140.4 pixels.
		GUI.Box(new Rect(Screen.width*0.08f,Screen.height*0.83f,Screen.width*0.8f,Screen.height*0.13f),string.Empty,menuSkin.GetStyle("board"));
		
		// The four bar buttons share the row at 86% height and are 15% wide, placed at x fractions
		// 0.1, 0.3, 0.5 and 0.7 so they sit inside the backdrop.
		if(GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.86f,Screen.width*0.15f,Screen.height*0.08f),"ﺓﺭﺎﻴﺴﻟﺍ ﻥﻮﻟ",menuSkin.GetStyle("button"))){
			state=GUIState.body_color;
		}
		
		if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.86f,Screen.width*0.15f,Screen.height*0.08f),"ﺯﺍﺰﻘﻟﺍ ﻥﻮﻟ",menuSkin.GetStyle("button"))){
			state=GUIState.glass_change;
		}
		
		if(GUI.Button(new Rect(Screen.width*0.5f,Screen.height*0.86f,Screen.width*0.15f,Screen.height*0.08f),"ﻁﻮﻨﺠﻟﺍ ﺮﻴﻴﻐﺗ",menuSkin.GetStyle("button"))){
			state=GUIState.wheel_change;
		}
		
		// Drawn with the separate "button1" style; a click loads the scene at build index 33,
		// replacing this one.
		if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.86f,Screen.width*0.15f,Screen.height*0.08f),"ﺔﻟﻮﺠﻬﻟﺍ ﺍﺪﺑﺃ",menuSkin.GetStyle("button1"))){
			Application.LoadLevel(33);	
		}
		
		// state none matches no case, so no panel is drawn.
		switch (state){
			case GUIState.body_color:
				// Outer frame, then a slightly inset inner box; the three cases use identical
				// panel and grid geometry and differ only in styles and what a click writes.
				GUI.Box(new Rect(Screen.width*0.69f,Screen.height*0.04f,Screen.width*0.31f,Screen.height*0.6f),string.Empty,menuSkin.GetStyle("group_box"));
				GUI.Box(new Rect(Screen.width*0.7f,Screen.height*0.08f,Screen.width*0.29f,Screen.height*0.53f),string.Empty,menuSkin.GetStyle("button"));
				// Grid columns sit at x fractions 0.715, 0.805 and 0.895, and rows at y fractions
				// 0.11, 0.23, 0.35 and 0.47, each cell 8% by 11%. Reading left to right, then
				// down, style colorN sets color[N-1], so the bottom-right cell uses color[11].
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.11f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color1"))){
					body_Material.color=color[0];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.11f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color2"))){
					body_Material.color=color[1];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.11f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color3"))){
					body_Material.color=color[2];
				}
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.23f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color4"))){
					body_Material.color=color[3];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.23f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color5"))){
					body_Material.color=color[4];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.23f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color6"))){
					body_Material.color=color[5];
				}
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.35f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color7"))){
					body_Material.color=color[6];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.35f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color8"))){
					body_Material.color=color[7];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.35f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color9"))){
					body_Material.color=color[8];
				}
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.47f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color10"))){
					body_Material.color=color[9];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.47f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color11"))){
					body_Material.color=color[10];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.47f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color12"))){
					body_Material.color=color[11];
				}
				
				// A square with sides of 6% of screen height, centred on the panel's top-left
				// corner: at 1920x1080 it is 64.8 pixels wide at (1292.4, 10.8). Sizing it by
				// height only keeps it square whatever the aspect ratio.
				if(GUI.Button(new Rect(Screen.width*(0.69f)-Screen.height*0.03f,Screen.height*(0.04f)-Screen.height*0.03f,Screen.height*0.06f,Screen.height*0.06f),string.Empty,menuSkin.GetStyle("exit_button"))){
					state=GUIState.none;
				}
			break;
			case GUIState.glass_change:
				GUI.Box(new Rect(Screen.width*0.69f,Screen.height*0.04f,Screen.width*0.31f,Screen.height*0.6f),string.Empty,menuSkin.GetStyle("group_box"));
				GUI.Box(new Rect(Screen.width*0.7f,Screen.height*0.08f,Screen.width*0.29f,Screen.height*0.53f),string.Empty,menuSkin.GetStyle("button"));
				// Same grid and color array as the body panel, but each click sets
				// glass_Material's colour, so both panels choose from one palette.
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.11f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color1"))){
					glass_Material.color=color[0];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.11f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color2"))){
					glass_Material.color=color[1];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.11f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color3"))){
					glass_Material.color=color[2];
				}
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.23f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color4"))){
					glass_Material.color=color[3];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.23f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color5"))){
					glass_Material.color=color[4];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.23f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color6"))){
					glass_Material.color=color[5];
				}
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.35f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color7"))){
					glass_Material.color=color[6];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.35f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color8"))){
					glass_Material.color=color[7];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.35f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color9"))){
					glass_Material.color=color[8];
				}
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.47f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color10"))){
					glass_Material.color=color[9];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.47f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color11"))){
					glass_Material.color=color[10];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.47f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("color12"))){
					glass_Material.color=color[11];
				}
				
				if(GUI.Button(new Rect(Screen.width*(0.69f)-Screen.height*0.03f,Screen.height*(0.04f)-Screen.height*0.03f,Screen.height*0.06f,Screen.height*0.06f),string.Empty,menuSkin.GetStyle("exit_button"))){
					state=GUIState.none;
				}
			break;
			case GUIState.wheel_change:
				GUI.Box(new Rect(Screen.width*0.69f,Screen.height*0.04f,Screen.width*0.31f,Screen.height*0.6f),string.Empty,menuSkin.GetStyle("group_box"));
				GUI.Box(new Rect(Screen.width*0.7f,Screen.height*0.08f,Screen.width*0.29f,Screen.height*0.53f),string.Empty,menuSkin.GetStyle("button"));
				// Here a click replaces wheel_Material's main texture with wheels[N-1] for style
				// WheelN instead of changing its colour.
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.11f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel1"))){
					wheel_Material.mainTexture=wheels[0];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.11f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel2"))){
					wheel_Material.mainTexture=wheels[1];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.11f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel3"))){
					wheel_Material.mainTexture=wheels[2];
				}
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.23f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel4"))){
					wheel_Material.mainTexture=wheels[3];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.23f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel5"))){
					wheel_Material.mainTexture=wheels[4];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.23f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel6"))){
					wheel_Material.mainTexture=wheels[5];
				}
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.35f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel7"))){
					wheel_Material.mainTexture=wheels[6];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.35f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel8"))){
					wheel_Material.mainTexture=wheels[7];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.35f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel9"))){
					wheel_Material.mainTexture=wheels[8];
				}
				if(GUI.Button(new Rect(Screen.width*0.715f,Screen.height*0.47f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel10"))){
					wheel_Material.mainTexture=wheels[9];
				}
				if(GUI.Button(new Rect(Screen.width*0.805f,Screen.height*0.47f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel11"))){
					wheel_Material.mainTexture=wheels[10];
				}
				if(GUI.Button(new Rect(Screen.width*0.895f,Screen.height*0.47f,Screen.width*0.08f,Screen.height*0.11f),string.Empty,menuSkin.GetStyle("Wheel12"))){
					wheel_Material.mainTexture=wheels[11];
				}
				
				// Closes the wheel panel the same way as the other two, leaving the bar visible.
				if(GUI.Button(new Rect(Screen.width*(0.69f)-Screen.height*0.03f,Screen.height*(0.04f)-Screen.height*0.03f,Screen.height*0.06f,Screen.height*0.06f),string.Empty,menuSkin.GetStyle("exit_button"))){
					state=GUIState.none;
				}
			break;
		}
	}
	
	/// <summary>
	/// Nested and private, so only this class can read or change the panel choice.
	/// </summary>
	enum GUIState{
		none,
		body_color,
		glass_change,
		wheel_change,
	};
}
