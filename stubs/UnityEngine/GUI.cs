// Stand-in for the Unity engine's immediate-mode GUI (not the engine): nothing is drawn; each
// control is recorded with its rect and text for the host to show, and a button is pressed when
// this frame's click lies in its rect.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
		public TextAnchor alignment;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle { name = "label" };
		public GUIStyle box = new GUIStyle { name = "box" };
		public GUIStyle button = new GUIStyle { name = "button" };
		public GUIStyle[] customStyles = new GUIStyle[0];

		public GUIStyle GetStyle(string styleName)
		{
			return new[] { label, box, button }.Concat(customStyles).FirstOrDefault(s => s.name == styleName);
		}
	}

	public static class GUI
	{
		/// <summary>A control as drawn: its kind, its rect on the screen, its text and style.</summary>
		public struct Drawn
		{
			public string kind, text, style;
			public Rect rect;

			public override string ToString() { return kind + " " + rect + " \"" + text + "\" " + style; }
		}

		static readonly GUISkin builtinSkin = new GUISkin { name = "default" };
		static GUISkin current = builtinSkin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static readonly List<Drawn> drawn = new List<Drawn>();
		/// <summary>This frame's click, from the screen's top left, or null.</summary>
		internal static Vector3? click;

		/// <summary>Null sets the default skin back, as in the engine.</summary>
		public static GUISkin skin
		{
			get { return current; }
			set { current = value ?? builtinSkin; }
		}

		/// <summary>Each script's OnGUI starts with the default skin and no matrix.</summary>
		internal static void Reset()
		{
			skin = null;
			matrix = Matrix4x4.identity;
		}

		static Rect Draw(string kind, Rect position, string text, GUIStyle style)
		{
			Vector3 a = matrix.MultiplyPoint(new Vector3(position.x, position.y, 0));
			Vector3 b = matrix.MultiplyPoint(new Vector3(position.x + position.width, position.y + position.height, 0));
			Rect placed = new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
			drawn.Add(new Drawn { kind = kind, rect = placed, text = text, style = style == null ? "" : style.normal.background == null ? style.name : style.name + "(" + style.normal.background.name + ")" });
			return placed;
		}

		public static bool Button(Rect position, string text) { return Button(position, text, skin.button); }

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Rect placed = Draw("Button", position, text, style);
			return click.HasValue && placed.Contains(click.Value);
		}

		public static void Box(Rect position, string text) { Draw("Box", position, text, skin.box); }

		public static void Box(Rect position, string text, GUIStyle style) { Draw("Box", position, text, style); }

		public static void Label(Rect position, string text) { Draw("Label", position, text, skin.label); }
	}
}
