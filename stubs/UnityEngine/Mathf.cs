// Stand-in for the Unity engine's Mathf.
using System;

namespace UnityEngine {
	public static class Mathf {
		public static float Abs (float f) { return Math.Abs (f); }

		// 1 for zero and positive, -1 for negative.
		public static float Sign (float f) { return f >= 0 ? 1 : -1; }

		public static float Min (float a, float b) { return a < b ? a : b; }

		public static float Max (float a, float b) { return a > b ? a : b; }

		public static int Min (int a, int b) { return a < b ? a : b; }

		public static int Max (int a, int b) { return a > b ? a : b; }

		public static float Clamp (float value, float min, float max) { return value < min ? min : value > max ? max : value; }

		public static int Clamp (int value, int min, int max) { return value < min ? min : value > max ? max : value; }

		public static float Clamp01 (float value) { return Clamp (value, 0, 1); }

		// t - floor(t / length) * length: into [0, length).
		public static float Repeat (float t, float length) { return t - (float)Math.Floor (t / length) * length; }

		// The shortest difference from current to target in degrees, in [-180, 180].
		public static float DeltaAngle (float current, float target)
		{
			float d = Repeat (target - current, 360);
			return d > 180 ? d - 360 : d;
		}

		// Critically damped spring towards target (Game Programming Gems 4, 1.10), as Unity's SmoothDamp.
		public static float SmoothDamp (float current, float target, ref float currentVelocity, float smoothTime, float maxSpeed, float deltaTime)
		{
			smoothTime = Math.Max (0.0001f, smoothTime);
			float omega = 2 / smoothTime;
			float x = omega * deltaTime;
			float exp = 1 / (1 + x + 0.48f * x * x + 0.235f * x * x * x);
			float change = current - target;
			float originalTo = target;
			float maxChange = maxSpeed * smoothTime;
			change = Clamp (change, -maxChange, maxChange);
			target = current - change;
			float temp = (currentVelocity + omega * change) * deltaTime;
			currentVelocity = (currentVelocity - omega * temp) * exp;
			float output = target + (change + temp) * exp;
			if ( originalTo - current > 0 == output > originalTo ) {
				output = originalTo;
				currentVelocity = (output - originalTo) / deltaTime;
			}
			return output;
		}

		// SmoothDamp for angles in degrees: goes the short way round.
		public static float SmoothDampAngle (float current, float target, ref float currentVelocity, float smoothTime)
		{
			return SmoothDampAngle (current, target, ref currentVelocity, smoothTime, float.PositiveInfinity, Time.deltaTime);
		}

		public static float SmoothDampAngle (float current, float target, ref float currentVelocity, float smoothTime, float maxSpeed, float deltaTime)
		{
			target = current + DeltaAngle (current, target);
			return SmoothDamp (current, target, ref currentVelocity, smoothTime, maxSpeed, deltaTime);
		}
	}
}
