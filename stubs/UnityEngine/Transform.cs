// Stand-in for the Unity engine's Transform (no parenting: local is world) and Space.
namespace UnityEngine {
	public sealed class Transform : Component {
		public Vector3 position { get; set; }

		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 eulerAngles {
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler (value); }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		// A direction from this transform's axes to the world's.
		public Vector3 TransformDirection (Vector3 direction) { return rotation * direction; }

		// Moves by translation along this transform's axes (Space.Self) or the world's.
		public void Translate (Vector3 translation, Space relativeTo = Space.Self)
		{
			position += relativeTo == Space.World ? translation : rotation * translation;
		}

		// Points forward at the target, up towards the world's up.
		public void LookAt (Vector3 worldPosition)
		{
			Vector3 direction = worldPosition - position;
			if ( direction != Vector3.zero ) rotation = Quaternion.LookRotation (direction, Vector3.up);
		}

		public void LookAt (Transform target) { LookAt (target.position); }
	}

	public enum Space {
		World = 0,
		Self = 1
	}
}
