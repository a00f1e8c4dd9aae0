// Stand-in for the device-motion plug-in's DeviceMotionBinding (the iPhone gyroscope): no sensor here; the rotation
// rate is a value that play or a test sets.
using UnityEngine;

public static class DeviceMotionBinding
{
	// Host side: the raw gyroscope rotation rate (radians per second about x, y, z) the device reports while started.
	public static Vector3 RawGyro;
	public static bool IsRunning;

	public static bool returnRawGyroData;

	public static void setReturnRawGyroData(bool value)
	{
		returnRawGyroData = value;
	}

	public static void start()
	{
		IsRunning = true;
	}

	public static void stop()
	{
		IsRunning = false;
	}

	// Resets the reference attitude; a raw rotation rate has none, so the reading stays as it is.
	public static void reset()
	{
	}

	// The rotation rate while started, zero while stopped (the raw/processed switch makes no difference here).
	public static Vector3 getRawGyroData()
	{
		return IsRunning ? RawGyro : Vector3.zero;
	}
}
