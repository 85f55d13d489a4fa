/*
 * Draws a grid of immediate-mode buttons that swap textures on two materials, so the player can
 * pick a body colour and a wheel texture. Unity calls OnGUI for every GUI event, so the buttons
 * are rebuilt each time. A click assigns one entry from colors to bodymat, or one entry from
 * wheels to wheelmat. Every renderer that uses that material shows the change at once.
 */
using UnityEngine;
[System.Serializable]
public class Customizer01 : MonoBehaviour {

public GUISkin s1;
public Material bodymat;
public Material wheelmat;
/// <summary>
/// Needs at least ten entries, because the body buttons read indices 0 to 9. With a shorter array,
/// clicking a button past its end throws.
/// </summary>
public Texture[] colors;
/// <summary>
/// Needs at least seven entries for wheel buttons 0 to 6.
/// </summary>
public Texture[] wheels;


public virtual void OnGUI () {
// Set first so every button below draws with the styles in s1.
GUI.skin = s1;

// The body buttons form two columns of five. Both x and y come from screen width. Each button is
// 10% of screen height wide and 7% of screen width tall. On 800x480 the first button sits at (8,8)
// and is 48x56.
if(GUI.Button(new Rect(Screen.width * 0.01f, Screen.width * 0.01f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
// Assigning mainTexture changes the material itself, so every renderer that shares bodymat shows
// the new colour.
bodymat.mainTexture = colors[0];
}

if(GUI.Button(new Rect(Screen.width * 0.01f, Screen.width * 0.1f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
bodymat.mainTexture = colors[1];
}

if(GUI.Button(new Rect(Screen.width * 0.01f, Screen.width * 0.21f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
bodymat.mainTexture = colors[2];
}

if(GUI.Button(new Rect(Screen.width * 0.01f, Screen.width * 0.32f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
bodymat.mainTexture = colors[3];
}

if(GUI.Button(new Rect(Screen.width * 0.01f, Screen.width * 0.43f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
bodymat.mainTexture = colors[4];
}

// The second column at 9% of width uses the same rows for colours 5 to 9.
if(GUI.Button(new Rect(Screen.width * 0.09f, Screen.width * 0.01f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
bodymat.mainTexture = colors[5];
}

if(GUI.Button(new Rect(Screen.width * 0.09f, Screen.width * 0.1f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
bodymat.mainTexture = colors[6];
}

if(GUI.Button(new Rect(Screen.width * 0.09f, Screen.width * 0.21f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
bodymat.mainTexture = colors[7];
}

if(GUI.Button(new Rect(Screen.width * 0.09f, Screen.width * 0.32f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
bodymat.mainTexture = colors[8];
}

if(GUI.Button(new Rect(Screen.width * 0.09f, Screen.width * 0.43f, Screen.height* 0.1f, Screen.width * 0.07f),string.Empty))
{
bodymat.mainTexture = colors[9];
}

// The wheel buttons form one row at the top, with x from 30% to 90% of width in 10% steps. Each is
// 12% of screen height wide, so on 800x480 they start at x 240 and are 57.6 wide.
if(GUI.Button(new Rect(Screen.width * 0.3f, Screen.width * 0.01f, Screen.height* 0.12f, Screen.width * 0.07f),string.Empty))
{
wheelmat.mainTexture = wheels[0];
}

if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.width * 0.01f, Screen.height* 0.12f, Screen.width * 0.07f),string.Empty))
{
wheelmat.mainTexture = wheels[1];
}

if(GUI.Button(new Rect(Screen.width * 0.5f, Screen.width * 0.01f, Screen.height* 0.12f, Screen.width * 0.07f),string.Empty))
{
wheelmat.mainTexture = wheels[2];
}

if(GUI.Button(new Rect(Screen.width * 0.6f, Screen.width * 0.01f, Screen.height* 0.12f, Screen.width * 0.07f),string.Empty))
{
wheelmat.mainTexture = wheels[3];
}

if(GUI.Button(new Rect(Screen.width * 0.7f, Screen.width * 0.01f, Screen.height* 0.12f, Screen.width * 0.07f),string.Empty))
{
wheelmat.mainTexture = wheels[4];
}

if(GUI.Button(new Rect(Screen.width * 0.8f, Screen.width * 0.01f, Screen.height* 0.12f, Screen.width * 0.07f),string.Empty))
{
wheelmat.mainTexture = wheels[5];
}

if(GUI.Button(new Rect(Screen.width * 0.9f, Screen.width * 0.01f, Screen.height* 0.12f, Screen.width * 0.07f),string.Empty))
{
wheelmat.mainTexture = wheels[6];
}
}
    public virtual void Main() {}
}
