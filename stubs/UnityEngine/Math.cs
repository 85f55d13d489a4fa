// Stand-in for the Unity engine (not the engine): its value types, with just the members that
// this project's scripts and its example host call.
using Numerics = System.Numerics;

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

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		internal Numerics.Vector3 N { get { return new Numerics.Vector3(x, y, z); } }
		internal static Vector3 From(Numerics.Vector3 v) { return new Vector3(v.X, v.Y, v.Z); }

		public override string ToString() { return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", x, y, z); }
	}

	/// <summary>
	/// Angles in degrees as in the engine: Euler(x, y, z) turns around z, then x, then y.
	/// </summary>
	public struct Quaternion
	{
		internal Numerics.Quaternion q;

		public static Quaternion identity { get { return new Quaternion { q = Numerics.Quaternion.Identity }; } }

		public static Quaternion Euler(float x, float y, float z)
		{
			const float rad = (float)(System.Math.PI / 180);
			return new Quaternion { q = Numerics.Quaternion.CreateFromYawPitchRoll(y * rad, x * rad, z * rad) };
		}

		public Vector3 eulerAngles
		{
			get
			{
				Numerics.Quaternion r = q.W == 0 && q.X == 0 && q.Y == 0 && q.Z == 0 ? Numerics.Quaternion.Identity : q;
				double x = System.Math.Asin(System.Math.Clamp(2 * (r.W * r.X - r.Y * r.Z), -1, 1));
				double y = System.Math.Atan2(2 * (r.W * r.Y + r.X * r.Z), 1 - 2 * (r.X * r.X + r.Y * r.Y));
				double z = System.Math.Atan2(2 * (r.W * r.Z + r.X * r.Y), 1 - 2 * (r.X * r.X + r.Z * r.Z));
				return new Vector3(Degrees(x), Degrees(y), Degrees(z));
			}
		}

		static float Degrees(double radians)
		{
			double degrees = radians * 180 / System.Math.PI;
			return (float)(degrees < 0 ? degrees + 360 : degrees);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) { return new Quaternion { q = a.q * b.q }; }
		public static Vector3 operator *(Quaternion a, Vector3 v) { return Vector3.From(Numerics.Vector3.Transform(v.N, a.q)); }
	}

	public struct Matrix4x4
	{
		internal Numerics.Matrix4x4 m;

		public static Matrix4x4 identity { get { return new Matrix4x4 { m = Numerics.Matrix4x4.Identity }; } }

		/// <summary>Scales, then rotates, then moves.</summary>
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { m = Numerics.Matrix4x4.CreateScale(s.N) * Numerics.Matrix4x4.CreateFromQuaternion(q.q) * Numerics.Matrix4x4.CreateTranslation(pos.N) };
		}

		/// <summary>
		/// Transforms the point without dividing by the fourth coordinate, unlike Unity's
		/// MultiplyPoint, which divides by it; the two agree for the scale, rotation and move
		/// matrices that TRS builds.
		/// </summary>
		public Vector3 MultiplyPoint(Vector3 point) { return Vector3.From(Numerics.Vector3.Transform(point.N, m)); }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		/// <summary>
		/// Gives "(x, y, widthxheight)" with at most one decimal, unlike Unity's Rect text, which
		/// labels each value as x:, y:, width: and height:.
		/// </summary>
		public override string ToString() { return string.Format("({0:0.#}, {1:0.#}, {2:0.#}x{3:0.#})", x, y, width, height); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1); } }

		public override string ToString() { return string.Format("RGBA({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", r, g, b, a); }
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}
}
