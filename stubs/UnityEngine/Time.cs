// Stand-in for the Unity engine's Time: advanced by Host.Frame, 1/30 s a frame.
using System;

namespace UnityEngine {
	public static class Time {
		public const float FrameLength = 1f / 30f;

		// What adding up frames of 1/30 s in floats can miss by: an end this near counts as reached.
		internal const float Tolerance = 1e-4f;

		static double realtime;

		public static float time { get; internal set; }

		public static float deltaTime { get; internal set; } = FrameLength;

		public static int frameCount { get; internal set; }

		// A clock that never waits: each read is 1 ms after the last one, and never behind Time.time.
		public static float realtimeSinceStartup {
			get {
				realtime = Math.Max (realtime + 0.001, time);
				return (float)realtime;
			}
		}

		internal static void Reset ()
		{
			time = 0;
			deltaTime = FrameLength;
			frameCount = 0;
			realtime = 0;
		}
	}
}
