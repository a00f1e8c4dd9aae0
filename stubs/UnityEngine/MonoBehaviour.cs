// Stand-in for the Unity engine's MonoBehaviour: a script component; its coroutines run on the Host's frames.
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		public bool useGUILayout { get; set; } = true;

		// Runs the routine to its first yield now, then resumes it on later frames (see Host.Frame).
		public Coroutine StartCoroutine (IEnumerator routine) { return Host.StartCoroutine (this, routine); }
	}

	// A running coroutine; yielding it waits until it is done.
	public sealed class Coroutine {
		internal Coroutine () { }

		internal bool isDone;
	}

	// Yielded by a coroutine: resume at the end of this frame.
	public sealed class WaitForEndOfFrame {
	}
}
