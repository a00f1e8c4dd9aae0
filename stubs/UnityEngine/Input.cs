// Stand-in for the Unity engine's Input, Touch and TouchPhase: this frame's input, queued by the Host.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Input {
		static List<Touch> touches = new List<Touch> (), queuedTouches = new List<Touch> ();
		static HashSet<string> keys = new HashSet<string> (), queuedKeys = new HashSet<string> ();
		static HashSet<string> lastKeys = new HashSet<string> (), releasedKeys = new HashSet<string> ();
		static bool mouseButton, queuedMouseButton;
		static float mouseX, mouseY, queuedMouseX, queuedMouseY;

		public static int touchCount { get { return touches.Count; } }

		public static Touch GetTouch (int index) { return touches[index]; }

		// Keys are down for the frame they were queued for and come up the frame after.
		public static bool GetKeyDown (string name) { return keys.Contains (name); }

		public static bool GetKey (string name) { return keys.Contains (name); }

		public static bool GetKeyUp (string name) { return releasedKeys.Contains (name); }

		public static bool GetMouseButtonDown (int button) { return button == 0 && mouseButton; }

		public static bool GetMouseButton (int button) { return button == 0 && mouseButton; }

		// "Mouse X" / "Mouse Y": how far the mouse moved this frame; other axes are still.
		public static float GetAxis (string axisName)
		{
			if ( axisName == "Mouse X" ) return mouseX;
			if ( axisName == "Mouse Y" ) return mouseY;
			return 0;
		}

		internal static void Queue (Touch touch) { queuedTouches.Add (touch); }

		internal static void QueueKey (string name) { queuedKeys.Add (name); }

		internal static void QueueMouse (Vector2 position, float axisX, float axisY, bool button)
		{
			queuedMouseX = axisX;
			queuedMouseY = axisY;
			queuedMouseButton = button;
		}

		internal static void BeginFrame ()
		{
			touches = queuedTouches;
			queuedTouches = new List<Touch> ();
			releasedKeys = lastKeys;
			releasedKeys.ExceptWith (queuedKeys);
			lastKeys = new HashSet<string> ();
			keys = queuedKeys;
			queuedKeys = new HashSet<string> ();
			mouseX = queuedMouseX;
			mouseY = queuedMouseY;
			mouseButton = queuedMouseButton;
			queuedMouseX = queuedMouseY = 0;
			queuedMouseButton = false;
		}

		// Touches, keys and the button end with the frame; the next frame sees the keys come up.
		internal static void EndFrame ()
		{
			touches = new List<Touch> ();
			lastKeys = keys;
			keys = new HashSet<string> ();
			releasedKeys = new HashSet<string> ();
			mouseX = mouseY = 0;
			mouseButton = false;
		}

		internal static void Reset ()
		{
			touches = new List<Touch> ();
			queuedTouches = new List<Touch> ();
			keys = new HashSet<string> ();
			queuedKeys = new HashSet<string> ();
			lastKeys = new HashSet<string> ();
			releasedKeys = new HashSet<string> ();
			mouseX = mouseY = queuedMouseX = queuedMouseY = 0;
			mouseButton = queuedMouseButton = false;
		}
	}

	public struct Touch {
		public Touch (Vector2 position, TouchPhase phase, int tapCount, int fingerId)
		{
			this.position = position;
			this.phase = phase;
			this.tapCount = tapCount;
			this.fingerId = fingerId;
		}

		public Vector2 position { get; }

		public TouchPhase phase { get; }

		public int tapCount { get; }

		public int fingerId { get; }
	}

	public enum TouchPhase {
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}
}
