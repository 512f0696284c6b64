// Stand-in for the engine (UnityEngine), which cannot run here: immediate-mode GUI. A click that the
// host passes in goes, once, to the first Button whose rect, mapped through GUI.matrix, holds it.
// Each pass records what it drew, in screen pixels from the top left, for the host to show.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class GUIStyle
	{
		public string name;
		public int fontSize;
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle { name = "button" };
		public GUIStyle[] customStyles = new GUIStyle[0];

		public GUIStyle GetStyle (string styleName)
		{
			return customStyles.FirstOrDefault (s => s.name == styleName);
		}
	}

	public static class GUI
	{
		public class Drawn
		{
			public string kind, text, style;
			public Rect rect;
		}

		public static readonly List<Drawn> drawn = new List<Drawn> ();
		// The host's click for the next pass, in screen pixels from the top left.
		public static Vector2? click;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		static readonly GUISkin defaultSkin = new GUISkin ();
		static GUISkin current;

		public static GUISkin skin {
			get { return current ?? defaultSkin; }
			set { current = value; }
		}

		static Rect Draw (string kind, Rect rect, string text, GUIStyle style)
		{
			Vector3 min = matrix.MultiplyPoint (new Vector3 (rect.x, rect.y, 0));
			Vector3 max = matrix.MultiplyPoint (new Vector3 (rect.x + rect.width, rect.y + rect.height, 0));
			Rect screen = new Rect (min.x, min.y, max.x - min.x, max.y - min.y);
			drawn.Add (new Drawn { kind = kind, text = text, style = style == null ? null : style.name, rect = screen });
			return screen;
		}

		public static bool Button (Rect position, string text)
		{
			return Button (position, text, skin.button);
		}

		public static bool Button (Rect position, string text, GUIStyle style)
		{
			Rect screen = Draw ("button", position, text, style);
			if (click == null || !screen.Contains (click.Value))
				return false;
			click = null;
			return true;
		}

		public static void Label (Rect position, string text, GUIStyle style)
		{
			Draw ("label", position, text, style);
		}

		public static void DrawTexture (Rect position, Texture image)
		{
			Draw ("texture", position, image == null ? "" : image.name, null);
		}
	}

	public class GUITexture : Behaviour
	{
		// The rect on the screen, in pixels from the bottom left.
		public Rect pixelInset;

		public bool HitTest (Vector2 screenPosition)
		{
			return pixelInset.Contains (screenPosition);
		}
	}
}
