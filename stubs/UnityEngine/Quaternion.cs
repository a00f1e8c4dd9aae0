// Stand-in for the Unity engine's Quaternion: rotations in degrees, Euler order Z then X then Y.
using System;
using System.Globalization;

namespace UnityEngine {
	/// <summary>
	/// Only part of Unity's Quaternion: it has no == or != operator, no Inverse, Angle, Lerp or
	/// FromToRotation, and no indexer.
	/// </summary>
	public struct Quaternion : IEquatable<Quaternion> {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }

		// Rotation about Z by z, then about X by x, then about Y by y (degrees).
		public static Quaternion Euler (float x, float y, float z)
		{
			return AngleAxis (y, 0, 1, 0) * AngleAxis (x, 1, 0, 0) * AngleAxis (z, 0, 0, 1);
		}

		public static Quaternion Euler (Vector3 euler) { return Euler (euler.x, euler.y, euler.z); }

		/// <summary>
		/// Private in this stub, with the axis as three floats, while Unity has a public AngleAxis
		/// taking an angle and a Vector3 axis.
		/// </summary>
		static Quaternion AngleAxis (float degrees, float ax, float ay, float az)
		{
			double half = degrees * Math.PI / 360.0, s = Math.Sin (half);
			return new Quaternion ((float)(ax * s), (float)(ay * s), (float)(az * s), (float)Math.Cos (half));
		}

		// The Euler angles (each in [0, 360)) that Euler turns back into this rotation.
		public Vector3 eulerAngles {
			get {
				double m12 = 2.0 * (y * z - w * x);
				double ex, ey, ez;
				if ( Math.Abs (m12) < 0.999999 ) {
					ex = Math.Asin (-m12);
					ey = Math.Atan2 (2.0 * (x * z + w * y), 1 - 2.0 * (x * x + y * y));
					ez = Math.Atan2 (2.0 * (x * y + w * z), 1 - 2.0 * (x * x + z * z));
				}
				else {
					ex = m12 < 0 ? Math.PI / 2 : -Math.PI / 2;
					ey = Math.Atan2 (-2.0 * (x * z - w * y), 1 - 2.0 * (y * y + z * z));
					ez = 0;
				}
				return new Vector3 (Degrees (ex), Degrees (ey), Degrees (ez));
			}
			set { this = Euler (value); }
		}

		static float Degrees (double radians)
		{
			double d = radians * 180.0 / Math.PI % 360.0;
			if ( d < 0 ) d += 360.0;
			float f = (float)d;
			return f >= 360f ? 0 : f;
		}

		// The rotation that turns Vector3.forward onto forward with its up as near upwards as can be.
		public static Quaternion LookRotation (Vector3 forward, Vector3 upwards)
		{
			Vector3 f = forward.normalized;
			// A zero forward vector gives identity here without the message Unity logs for a zero
			// viewing vector.
			if ( f == Vector3.zero ) return identity;
			Vector3 r = Vector3.Cross (upwards, f).normalized;
			if ( r == Vector3.zero ) r = Vector3.Cross (Math.Abs (f.x) < 0.9f ? Vector3.right : Vector3.forward, f).normalized;
			Vector3 u = Vector3.Cross (f, r);
			return FromAxes (r, u, f);
		}

		// From the rotation matrix whose columns are the rotated X, Y and Z axes.
		static Quaternion FromAxes (Vector3 c0, Vector3 c1, Vector3 c2)
		{
			double m00 = c0.x, m10 = c0.y, m20 = c0.z, m01 = c1.x, m11 = c1.y, m21 = c1.z, m02 = c2.x, m12 = c2.y, m22 = c2.z;
			double trace = m00 + m11 + m22, s;
			Quaternion q;
			if ( trace > 0 ) {
				s = Math.Sqrt (trace + 1) * 2;
				q = new Quaternion ((float)((m21 - m12) / s), (float)((m02 - m20) / s), (float)((m10 - m01) / s), (float)(0.25 * s));
			}
			else if ( m00 > m11 && m00 > m22 ) {
				s = Math.Sqrt (1 + m00 - m11 - m22) * 2;
				q = new Quaternion ((float)(0.25 * s), (float)((m01 + m10) / s), (float)((m02 + m20) / s), (float)((m21 - m12) / s));
			}
			else if ( m11 > m22 ) {
				s = Math.Sqrt (1 + m11 - m00 - m22) * 2;
				q = new Quaternion ((float)((m01 + m10) / s), (float)(0.25 * s), (float)((m12 + m21) / s), (float)((m02 - m20) / s));
			}
			else {
				s = Math.Sqrt (1 + m22 - m00 - m11) * 2;
				q = new Quaternion ((float)((m02 + m20) / s), (float)((m12 + m21) / s), (float)(0.25 * s), (float)((m10 - m01) / s));
			}
			return q.Normalized ();
		}

		// Spherical interpolation along the shorter arc, t clamped to [0, 1].
		public static Quaternion Slerp (Quaternion a, Quaternion b, float t)
		{
			t = Mathf.Clamp01 (t);
			double dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if ( dot < 0 ) {
				b = new Quaternion (-b.x, -b.y, -b.z, -b.w);
				dot = -dot;
			}
			double wa, wb;
			if ( dot > 0.9995 ) {
				wa = 1 - t;
				wb = t;
			}
			else {
				double theta = Math.Acos (dot), sin = Math.Sin (theta);
				wa = Math.Sin ((1 - t) * theta) / sin;
				wb = Math.Sin (t * theta) / sin;
			}
			return new Quaternion ((float)(wa * a.x + wb * b.x), (float)(wa * a.y + wb * b.y), (float)(wa * a.z + wb * b.z), (float)(wa * a.w + wb * b.w)).Normalized ();
		}

		/// <summary>
		/// Private here, while Unity has a public normalized property and a Normalize method.
		/// </summary>
		Quaternion Normalized ()
		{
			double n = Math.Sqrt (x * x + y * y + z * z + w * w);
			return n < 1e-12 ? identity : new Quaternion ((float)(x / n), (float)(y / n), (float)(z / n), (float)(w / n));
		}

		// a * b: the rotation b, then a.
		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// The point v rotated by q.
		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			float tx = 2 * (q.y * v.z - q.z * v.y), ty = 2 * (q.z * v.x - q.x * v.z), tz = 2 * (q.x * v.y - q.y * v.x);
			return new Vector3 (
				v.x + q.w * tx + q.y * tz - q.z * ty,
				v.y + q.w * ty + q.z * tx - q.x * tz,
				v.z + q.w * tz + q.x * ty - q.y * tx);
		}

		public bool Equals (Quaternion o) { return x.Equals (o.x) && y.Equals (o.y) && z.Equals (o.z) && w.Equals (o.w); }
		public override bool Equals (object other) { return other is Quaternion q && Equals (q); }
		public override int GetHashCode () { return HashCode.Combine (x, y, z, w); }

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1}, {3:F1})", x, y, z, w);
		}
	}
}
