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

		public Vector3 right { get { return rotation * Vector3.right; } }

		public Vector3 up { get { return rotation * Vector3.up; } }

		// A direction from this transform's axes to the world's.
		public Vector3 TransformDirection (Vector3 direction) { return rotation * direction; }

		public Vector3 TransformDirection (float x, float y, float z) { return rotation * new Vector3 (x, y, z); }

		// Moves by translation along this transform's axes (Space.Self) or the world's.
		public void Translate (Vector3 translation, Space relativeTo = Space.Self)
		{
			position += relativeTo == Space.World ? translation : rotation * translation;
		}

		public void Translate (float x, float y, float z, Space relativeTo = Space.Self) { Translate (new Vector3 (x, y, z), relativeTo); }

		// Turns by Euler angles about this transform's axes (Space.Self) or the world's.
		public void Rotate (Vector3 eulers, Space relativeTo = Space.Self)
		{
			Quaternion turn = Quaternion.Euler (eulers);
			rotation = relativeTo == Space.World ? turn * rotation : rotation * turn;
		}

		public void Rotate (float x, float y, float z, Space relativeTo = Space.Self) { Rotate (new Vector3 (x, y, z), relativeTo); }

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
