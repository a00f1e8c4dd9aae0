// Stand-in for the Unity engine's iPhone classes: iPhoneSettings, iPhoneGeneration, iPhoneKeyboard, iPhoneKeyboardType.
namespace UnityEngine {
	public static class iPhoneSettings {
		// The device the game runs on: an iPhone 4 unless a test says otherwise.
		public static iPhoneGeneration generation { get; set; } = iPhoneGeneration.iPhone4;
	}

	public enum iPhoneGeneration {
		Unknown,
		iPhone,
		iPhone3G,
		iPhone3GS,
		iPodTouch1Gen,
		iPodTouch2Gen,
		iPodTouch3Gen,
		iPad1Gen,
		iPhone4
	}

	// The on-screen keyboard: its text and done come from Host.KeyboardText.
	public sealed class iPhoneKeyboard {
		internal static iPhoneKeyboard last;

		public static bool autorotateToPortrait { get; set; } = true;
		public static bool autorotateToPortraitUpsideDown { get; set; } = true;
		public static bool autorotateToLandscapeLeft { get; set; } = true;
		public static bool autorotateToLandscapeRight { get; set; } = true;

		iPhoneKeyboard (string text) { this.text = text; }

		public string text { get; set; }

		public bool done { get; internal set; }

		// Shown: from Open until the text is done (or the game closes it).
		public bool active { get; set; } = true;

		public static iPhoneKeyboard Open (string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure)
		{
			return last = new iPhoneKeyboard (text ?? "");
		}
	}

	public enum iPhoneKeyboardType {
		Default,
		ASCIICapable,
		NumbersAndPunctuation,
		URL,
		NumberPad,
		PhonePad,
		NamePhonePad,
		EmailAddress
	}
}
