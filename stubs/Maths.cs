// Stand-in for the Unity engine's vector and rotation types, only the members that the game's
// scripts call; the maths is System.Numerics'.
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

		internal N.Vector3 numerics { get { return new N.Vector3(x, y, z); } }

		internal static Vector3 From(N.Vector3 v)
		{
			return new Vector3(v.X, v.Y, v.Z);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return From(a.numerics + b.numerics); }
		public static Vector3 operator *(Vector3 a, float d) { return From(a.numerics * d); }

		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
	}

	public struct Quaternion
	{
		N.Quaternion q;

		Quaternion(N.Quaternion q)
		{
			this.q = q;
		}

		public static Quaternion identity { get { return new Quaternion(N.Quaternion.Identity); } }

		/// <summary>Degrees about z, then x, then y, as the engine turns.</summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion(N.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return new Quaternion(N.Quaternion.Slerp(a.q, b.q, Mathf.Clamp(t, 0, 1)));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) { return new Quaternion(a.q * b.q); }
		public static Vector3 operator *(Quaternion r, Vector3 v) { return Vector3.From(N.Vector3.Transform(v.numerics, r.q)); }
	}

	public static class Mathf
	{
		public const float Deg2Rad = System.MathF.PI / 180;
		public const float Rad2Deg = 180 / System.MathF.PI;

		/// <summary>
		/// Throws when min exceeds max, unlike Unity's Mathf.Clamp, which never checks; MoveTowards
		/// with a negative maxDelta throws through it too.
		/// </summary>
		public static float Clamp(float value, float min, float max) { return System.Math.Clamp(value, min, max); }
		public static float Min(float a, float b) { return System.Math.Min(a, b); }
		public static float Max(float a, float b) { return System.Math.Max(a, b); }
		public static float Atan2(float y, float x) { return System.MathF.Atan2(y, x); }
		public static float MoveTowards(float current, float target, float maxDelta) { return current + Clamp(target - current, -maxDelta, maxDelta); }
		public static float DeltaAngle(float current, float target) { return System.MathF.IEEERemainder(target - current, 360); }
	}
}
