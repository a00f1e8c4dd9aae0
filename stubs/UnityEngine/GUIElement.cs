// Stand-in for the Unity engine's GUIElement, GUITexture, GUIText and Font: flat screen elements, nothing drawn.
namespace UnityEngine {
	public class GUIElement : Behaviour {
		// Whether the screen point (pixels from the bottom left) is on the element, enabled or not.
		public virtual bool HitTest (Vector2 screenPosition) { return false; }

		// The element's anchor: transform.position.x, .y as fractions of the screen.
		protected Vector2 ScreenOrigin ()
		{
			return new Vector2 (transform.position.x * Screen.width, transform.position.y * Screen.height);
		}
	}

	public sealed class GUITexture : GUIElement {
		public Rect pixelInset { get; set; }

		// Unity's default for a GUITexture: half grey, half transparent.
		public Color color { get; set; } = new Color (0.5f, 0.5f, 0.5f, 0.5f);

		// The rectangle pixelInset placed at the anchor.
		public override bool HitTest (Vector2 screenPosition)
		{
			Vector2 origin = ScreenOrigin ();
			Rect inset = pixelInset;
			return new Rect (origin.x + inset.x, origin.y + inset.y, inset.width, inset.height).Contains (screenPosition);
		}
	}

	public sealed class GUIText : GUIElement {
		public const float CharacterWidth = 9, LineHeight = 16;

		public string text { get; set; } = "";

		public Font font { get; set; }

		public Vector2 pixelOffset { get; set; }

		public Color color { get; set; } = Color.white;

		// A rectangle from pixelOffset at the anchor, 9 px a character of the longest line wide, 16 px a line high.
		public override bool HitTest (Vector2 screenPosition)
		{
			// Fixed cell sizes here; Unity measures the text with its font.
			int longest = 0, lines = 1, run = 0;
			foreach ( char c in text ?? "" ) {
				if ( c == '\n' ) {
					lines++;
					run = 0;
				}
				else if ( ++run > longest ) longest = run;
			}
			Vector2 origin = ScreenOrigin () + pixelOffset;
			return new Rect (origin.x, origin.y, longest * CharacterWidth, lines * LineHeight).Contains (screenPosition);
		}
	}

	public sealed class Font {
		public Material material { get; set; } = new Material ();
	}
}
