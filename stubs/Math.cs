// Stand-in for the engine (UnityEngine), which cannot run here: the vector, rotation, matrix and
// rect math that the game's scripts and the example host call.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public static readonly Vector3 zero = new Vector3 (0, 0, 0);
		public static readonly Vector3 up = new Vector3 (0, 1, 0);
		public static readonly Vector3 forward = new Vector3 (0, 0, 1);

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		public Vector3 normalized { get { float m = magnitude; return m > 1e-6f ? this / m : zero; } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator / (Vector3 a, float d) { return new Vector3 (a.x / d, a.y / d, a.z / d); }

		public static float Dot (Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }

		public static float Distance (Vector3 a, Vector3 b) { return (a - b).magnitude; }

		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 toTarget = target - current;
			float distance = toTarget.magnitude;
			if (distance <= maxDistanceDelta || distance == 0)
				return target;
			return current + toTarget / distance * maxDistanceDelta;
		}

		public override string ToString ()
		{
			// Drops trailing zeros, so (1, 0.5, 0), unlike the engine, which prints a fixed number
			// of decimals.
			return string.Format ("({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static readonly Quaternion identity = new Quaternion (0, 0, 0, 1);

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		const float Rad = (float)(Math.PI / 180);

		static Quaternion Axis (Vector3 axis, float degrees)
		{
			float half = degrees * Rad / 2, s = (float)Math.Sin (half);
			return new Quaternion (axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos (half));
		}

		// As in the engine: a turn about Z, then about X, then about Y.
		public static Quaternion Euler (float x, float y, float z)
		{
			return Axis (Vector3.up, y) * Axis (new Vector3 (1, 0, 0), x) * Axis (Vector3.forward, z);
		}

		public static Quaternion Euler (Vector3 angles) { return Euler (angles.x, angles.y, angles.z); }

		public static Quaternion LookRotation (Vector3 forward)
		{
			Vector3 f = forward.normalized;
			if (f.magnitude == 0)
				return identity;
			return Euler ((float)-Math.Asin (Math.Clamp (f.y, -1, 1)) / Rad, (float)Math.Atan2 (f.x, f.z) / Rad, 0);
		}

		public static Quaternion Inverse (Quaternion q) { return new Quaternion (-q.x, -q.y, -q.z, q.w); }

		public Vector3 eulerAngles {
			get {
				Vector3 f = this * Vector3.forward, r = this * new Vector3 (1, 0, 0), u = this * Vector3.up;
				return new Vector3 (Wrap ((float)-Math.Asin (Math.Clamp (f.y, -1, 1)) / Rad),
					Wrap ((float)Math.Atan2 (f.x, f.z) / Rad), Wrap ((float)Math.Atan2 (r.y, u.y) / Rad));
			}
		}

		static float Wrap (float degrees)
		{
			degrees %= 360;
			return degrees < 0 ? degrees + 360 : degrees + 0;
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			Quaternion p = q * new Quaternion (v.x, v.y, v.z, 0) * Inverse (q);
			return new Vector3 (p.x, p.y, p.z);
		}
	}

	public struct Matrix4x4
	{
		// Rows of a 3x4 affine map; the fourth row is always 0 0 0 1.
		public Vector3 row0, row1, row2, translation;

		public static Matrix4x4 identity {
			get { return TRS (Vector3.zero, Quaternion.identity, new Vector3 (1, 1, 1)); }
		}

		public static Matrix4x4 TRS (Vector3 pos, Quaternion q, Vector3 s)
		{
			Vector3 cx = q * new Vector3 (s.x, 0, 0), cy = q * new Vector3 (0, s.y, 0), cz = q * new Vector3 (0, 0, s.z);
			Matrix4x4 m;
			m.row0 = new Vector3 (cx.x, cy.x, cz.x);
			m.row1 = new Vector3 (cx.y, cy.y, cz.y);
			m.row2 = new Vector3 (cx.z, cy.z, cz.z);
			m.translation = pos;
			return m;
		}

		public Vector3 MultiplyPoint (Vector3 p)
		{
			return new Vector3 (Vector3.Dot (row0, p), Vector3.Dot (row1, p), Vector3.Dot (row2, p)) + translation;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString ()
		{
			// Prints x y widthxheight rounded to whole pixels, such as 212 134 600x500, unlike the
			// engine, which writes labelled fields (x:..., y:..., width:..., height:...).
			return string.Format ("{0:0} {1:0} {2:0}x{3:0}", x, y, width, height);
		}
	}
}
