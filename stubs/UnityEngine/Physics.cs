// Stand-in for the Unity engine's Physics raycasts, RaycastHit, Collider and BoxCollider (axis-aligned boxes only).
using System;

namespace UnityEngine {
	public static class Physics {
		// Every layer but 2 ("Ignore Raycast").
		public const int DefaultRaycastLayers = ~(1 << 2);

		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			return Raycast (origin, direction, out hitInfo, distance, DefaultRaycastLayers);
		}

		// The nearest enabled BoxCollider of an active object on a layer in the mask, within distance along the ray.
		// A ray that starts inside a box does not hit that box.
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default (RaycastHit);
			Vector3 dir = direction.normalized;
			if ( dir == Vector3.zero ) return false;
			bool found = false;
			foreach ( BoxCollider box in Host.Colliders ) {
				GameObject go = box.gameObject;
				if ( !go.active || ((1 << go.layer) & layerMask) == 0 || !box.enabled ) continue;
				float? t = box.Entry (origin, dir);
				if ( t == null || t.Value > distance || (found && t.Value >= hitInfo.distance) ) continue;
				found = true;
				hitInfo = new RaycastHit { collider = box, distance = t.Value, point = origin + dir * t.Value };
			}
			return found;
		}
	}

	public struct RaycastHit {
		public Collider collider { get; internal set; }

		public Transform transform { get { return collider == null ? null : collider.transform; } }

		public Vector3 point { get; internal set; }

		public float distance { get; internal set; }
	}

	public class Collider : Component {
		public bool enabled { get; set; } = true;
	}

	public sealed class BoxCollider : Collider {
		public Vector3 center { get; set; }

		public Vector3 size { get; set; } = Vector3.one;

		// The distance along the unit direction dir at which the ray from origin enters the box, if it does.
		internal float? Entry (Vector3 origin, Vector3 dir)
		{
			Vector3 mid = transform.position + center, half = size / 2;
			float[] o = { origin.x, origin.y, origin.z }, d = { dir.x, dir.y, dir.z }, lo = { mid.x - half.x, mid.y - half.y, mid.z - half.z };
			float[] hi = { mid.x + half.x, mid.y + half.y, mid.z + half.z };
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			for ( int i = 0; i < 3; i++ ) {
				if ( Math.Abs (d[i]) < 1e-9f ) {
					if ( o[i] < lo[i] || o[i] > hi[i] ) return null;
					continue;
				}
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				near = Math.Max (near, Math.Min (t1, t2));
				far = Math.Min (far, Math.Max (t1, t2));
			}
			if ( near > far || near < 0 ) return null;
			return near;
		}
	}
}
