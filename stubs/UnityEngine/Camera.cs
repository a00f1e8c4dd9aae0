// Stand-in for the Unity engine's Camera, Light and LensFlare.
namespace UnityEngine {
	public sealed class Camera : Behaviour {
		public float fieldOfView { get; set; } = 60;
	}

	public sealed class Light : Behaviour {
	}

	public sealed class LensFlare : Behaviour {
		public float brightness { get; set; } = 1;
	}
}
