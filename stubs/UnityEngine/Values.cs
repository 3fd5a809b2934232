// Stand-in for the Unity engine: vectors, rotations and rectangles; the rotation math is handed to
// System.Numerics.
using System;
using N = System.Numerics;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Only subtraction is defined here; Unity's Vector3 also has addition, scaling and an
	/// approximate ==, none of which this stub has.
	/// </summary>
	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public static Quaternion identity {
			get { return From(N.Quaternion.Identity); }
		}

		// The rotation that turns the z axis to forward, with y kept up.
		public static Quaternion LookRotation (Vector3 forward) {
			N.Matrix4x4 world = N.Matrix4x4.CreateWorld(N.Vector3.Zero, new N.Vector3(-forward.x, -forward.y, -forward.z), N.Vector3.UnitY);
			return From(N.Quaternion.CreateFromRotationMatrix(world));
		}

		public static Quaternion Slerp (Quaternion a, Quaternion b, float t) {
			return From(N.Quaternion.Slerp(a.To(), b.To(), Math.Clamp(t, 0, 1)));
		}

		static Quaternion From (N.Quaternion q) {
			return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };
		}

		N.Quaternion To () {
			return new N.Quaternion(x, y, z, w);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}
}
