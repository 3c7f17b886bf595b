// Stand-in for Unity's engine: vectors, rotations, colours and the little maths the game's scripts use.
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

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up => new(0, 1, 0);

		public float magnitude => MathF.Sqrt(Dot(this, this));

		public Vector3 normalized => magnitude > 1e-5f ? this / magnitude : new Vector3();

		public static float Distance (Vector3 a, Vector3 b) => (a - b).magnitude;

		internal static float Dot (Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

		internal static Vector3 Cross (Vector3 a, Vector3 b) => new(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

		public static Vector3 operator + (Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator - (Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);

		public static Vector3 operator * (Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);

		public static Vector3 operator / (Vector3 a, float d) => new(a.x / d, a.y / d, a.z / d);
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new(0, 0, 0, 1);

		internal static Quaternion AngleAxis (float angle, Vector3 axis)
		{
			var half = angle * MathF.PI / 360;
			var v = axis.normalized * MathF.Sin(half);
			return new(v.x, v.y, v.z, MathF.Cos(half));
		}

		public static Quaternion FromToRotation (Vector3 fromDirection, Vector3 toDirection)
		{
			var from = fromDirection.normalized;
			var to = toDirection.normalized;
			var dot = Vector3.Dot(from, to);
			if (dot < -0.9999f) // opposite directions: half a turn about any axis across them
				return AngleAxis(180, MathF.Abs(from.x) < 0.9f ? Vector3.Cross(from, new Vector3(1, 0, 0)) : Vector3.Cross(from, Vector3.up));
			var axis = Vector3.Cross(from, to);
			var length = MathF.Sqrt(2 + 2 * dot);
			return new(axis.x / length, axis.y / length, axis.z / length, (1 + dot) / length);
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) => new(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator * (Quaternion rotation, Vector3 point)
		{
			var axis = new Vector3(rotation.x, rotation.y, rotation.z);
			var t = Vector3.Cross(axis, point) * 2;
			return point + t * rotation.w + Vector3.Cross(axis, t);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a = 1)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white => new(1, 1, 1);

		public static Color gray => new(0.5f, 0.5f, 0.5f);
	}

	public static class Mathf
	{
		public static float Sin (float f) => MathF.Sin(f);

		public static float Clamp01 (float value) => Math.Clamp(value, 0, 1);
	}

	public static class Random
	{
		static readonly System.Random source = new();

		/// <summary>
		/// NextDouble never returns 1, unlike Unity's Random.value, which can return both 0 and 1.
		/// </summary>
		public static float value => (float)source.NextDouble();
	}
}
