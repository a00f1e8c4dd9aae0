// Stand-in for the Unity engine's Random.
namespace UnityEngine {
	public static class Random {
		static readonly System.Random source = new System.Random ();

		// An int from min (included) to max (excluded); min when max <= min.
		public static int Range (int min, int max) { return max <= min ? min : source.Next (min, max); }

		// A float from min to max, both included.
		public static float Range (float min, float max) { return min + (float)source.NextDouble () * (max - min); }
	}
}
