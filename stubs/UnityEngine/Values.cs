// Stand-in for the Unity engine (UnityEngine.dll), which no registry serves: the value types the
// scripts in src/ use, with the operators and statics they call.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Any index other than 0 or 1 reads and writes z here, while Unity's Vector3 throws
	/// IndexOutOfRangeException for an index outside 0 to 2.
	/// </summary>
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero {
			get { return new Vector2 (0, 0); }
		}

		public void Normalize () {
			float length = (float) Math.Sqrt (x * x + y * y);
			if (length > 1e-5f) {
				x /= length;
				y /= length;
			}
			else {
				x = y = 0;
			}
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 back {
			get { return new Vector3 (0, 0, -1); }
		}

		public float this[int index] {
			get { return index == 0 ? x : index == 1 ? y : z; }
			set {
				if (index == 0) x = value;
				else if (index == 1) y = value;
				else z = value;
			}
		}

		public float magnitude {
			get { return (float) Math.Sqrt (x * x + y * y + z * z); }
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		// As in Unity, two vectors this close count as equal.
		public static bool operator == (Vector3 a, Vector3 b) {
			return (a - b).magnitude < 1e-5f;
		}

		public static bool operator != (Vector3 a, Vector3 b) {
			return !(a == b);
		}

		public override bool Equals (object other) {
			return other is Vector3 && this == (Vector3) other;
		}

		public override int GetHashCode () {
			return x.GetHashCode () ^ y.GetHashCode () << 2 ^ z.GetHashCode () >> 2;
		}

		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2 (v.x, v.y);
		}

		public static float Distance (Vector3 a, Vector3 b) {
			return (a - b).magnitude;
		}

		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) {
			return a + (b - a) * Math.Clamp (t, 0f, 1f);
		}

		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta) {
			Vector3 toTarget = target - current;
			float distance = toTarget.magnitude;
			return distance <= maxDistanceDelta ? target : current + toTarget * (maxDistanceDelta / distance);
		}
	}

	// Holds Euler degrees; Slerp interpolates them.
	public struct Quaternion
	{
		/// <summary>
		/// A plain field that keeps the degrees exactly as given, negatives included; Unity's
		/// eulerAngles is a property that converts to and from the stored rotation and reads back
		/// angles in the range 0 to 360.
		/// </summary>
		public Vector3 eulerAngles;

		public static Quaternion Euler (float x, float y, float z) {
			return new Quaternion { eulerAngles = new Vector3 (x, y, z) };
		}

		public static Quaternion Slerp (Quaternion a, Quaternion b, float t) {
			return new Quaternion { eulerAngles = Vector3.Lerp (a.eulerAngles, b.eulerAngles, t) };
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red {
			get { return new Color (1, 0, 0, 1); }
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Vector2 center {
			get { return new Vector2 (x + width / 2, y + height / 2); }
		}

		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	// Nothing is drawn, so a GUI matrix holds no values: the scripts only save and restore it.
	public struct Matrix4x4
	{
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random ();

		// The upper bound is excluded.
		public static int Range (int min, int max) {
			return source.Next (min, max);
		}
	}
}
