// Stand-in for the Unity engine (not the engine): no physics beyond boxes. A collider is the
// box of its object's position ± scale/2; a camera sees straight ahead, 100 pixels a unit.
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;

		internal bool Overlaps(Collider other)
		{
			Vector3 a = transform.position, b = other.transform.position, sa = transform.localScale, sb = other.transform.localScale;
			return System.Math.Abs(a.x - b.x) * 2 < System.Math.Abs(sa.x) + System.Math.Abs(sb.x)
				&& System.Math.Abs(a.y - b.y) * 2 < System.Math.Abs(sa.y) + System.Math.Abs(sb.y)
				&& System.Math.Abs(a.z - b.z) * 2 < System.Math.Abs(sa.z) + System.Math.Abs(sb.z);
		}

		/// <summary>Where along the ray it enters the box, or null if it misses.</summary>
		internal float? Distance(Ray ray)
		{
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] c = { transform.position.x, transform.position.y, transform.position.z };
			float[] h = { System.Math.Abs(transform.localScale.x) / 2, System.Math.Abs(transform.localScale.y) / 2, System.Math.Abs(transform.localScale.z) / 2 };
			float near = 0, far = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				if (d[i] == 0)
				{
					if (System.Math.Abs(o[i] - c[i]) > h[i]) return null;
					continue;
				}
				float t1 = (c[i] - h[i] - o[i]) / d[i], t2 = (c[i] + h[i] - o[i]) / d[i];
				near = System.Math.Max(near, System.Math.Min(t1, t2));
				far = System.Math.Min(far, System.Math.Max(t1, t2));
			}
			return near <= far ? near : (float?)null;
		}
	}

	public static class Physics
	{
		/// <summary>The nearest collider of an active object that the ray meets within the distance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			var hits = Engine.Active<Collider>()
				.Select(c => new { collider = c, distance = c.Distance(ray) })
				.Where(h => h.distance.HasValue && h.distance <= distance)
				.OrderBy(h => h.distance).ToList();
			if (hits.Count == 0) return false;
			hitInfo.collider = hits[0].collider;
			hitInfo.distance = hits[0].distance.Value;
			return true;
		}
	}

	public class Camera : Behaviour
	{
		public const float pixelsPerUnit = 100;

		/// <summary>The enabled camera of an active object tagged "MainCamera".</summary>
		public static Camera main
		{
			get { return Engine.Active<Camera>().FirstOrDefault(c => c.tag == "MainCamera" && c.enabled); }
		}

		/// <summary>
		/// The stand-in's own projection: the ray starts on the camera's plane, offset from the camera
		/// by the point's distance from the screen's centre at 100 pixels a unit, and runs along the
		/// camera's forward axis.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 offset = new Vector3((position.x - Screen.width / 2f) / pixelsPerUnit, (position.y - Screen.height / 2f) / pixelsPerUnit, 0);
			return new Ray(transform.position + transform.rotation * offset, transform.forward);
		}
	}
}
