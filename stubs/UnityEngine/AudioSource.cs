// Stand-in for the Unity engine's AudioSource: a silent sound of one second (forever when it loops).
namespace UnityEngine {
	public sealed class AudioSource : Behaviour {
		public const float BlankLength = 1f;

		float time;

		public float volume { get; set; } = 1;

		public float pitch { get; set; } = 1;

		public bool loop { get; set; }

		public bool isPlaying { get; private set; }

		public void Play ()
		{
			time = 0;
			isPlaying = true;
		}

		public void Stop () { isPlaying = false; }

		internal void Advance (float deltaTime)
		{
			if ( !isPlaying || loop ) return;
			// Pitch is ignored here; in Unity it scales how fast playback time runs.
			time += deltaTime;
			if ( time >= BlankLength - Time.Tolerance ) isPlaying = false;
		}
	}
}
