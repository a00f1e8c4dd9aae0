// Stand-in for the Unity engine's Screen: the 480 x 320 screen the game's layout is scaled from.
namespace UnityEngine {
	public static class Screen {
		/// <summary>
		/// Fixed here; Unity gives the device's real screen size.
		/// </summary>
		public static int width { get { return 480; } }

		public static int height { get { return 320; } }
	}
}
