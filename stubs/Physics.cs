// Stand-in for the engine (UnityEngine), which cannot run here: sphere colliders, a sphere cast
// against them, and a character controller on flat ground at y = 0.
using System;

namespace UnityEngine
{
	public class Collider : Component
	{
		public float radius = 0.5f;
	}

	public struct RaycastHit
	{
		public Vector3 point, normal;
		public Collider collider;
	}

	public static class Physics
	{
		// Sweeps a sphere from origin along direction; the nearest active collider it meets is hit.
		// Colliders that the sphere starts in are passed over; a miss leaves the hit empty.
		public static bool SphereCast (Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit ();
			Vector3 d = direction.normalized;
			if (d.magnitude == 0)
				return false;
			float nearest = float.MaxValue;
			foreach (GameObject o in Engine.objects) {
				Collider c = (Collider)o.GetComponent (typeof(Collider));
				if (c == null || !o.activeInHierarchy)
					continue;
				Vector3 toCenter = c.transform.position - origin;
				float reach = c.radius + radius, along = Vector3.Dot (toCenter, d);
				float missBy = Vector3.Dot (toCenter, toCenter) - along * along;
				if (toCenter.magnitude <= reach || along <= 0 || missBy > reach * reach)
					continue;
				float distance = along - (float)Math.Sqrt (reach * reach - missBy);
				if (distance >= nearest)
					continue;
				nearest = distance;
				Vector3 normal = (origin + d * distance - c.transform.position).normalized;
				hitInfo = new RaycastHit { collider = c, normal = normal, point = c.transform.position + normal * c.radius };
			}
			return hitInfo.collider != null;
		}
	}

	public class CharacterController : Component
	{
		public float height = 2;
		public bool isGrounded;

		// Moves by motion; the ground at y = 0 stops the bottom, half the height below the centre.
		public void Move (Vector3 motion)
		{
			Vector3 p = transform.position + motion;
			isGrounded = p.y <= height / 2;
			if (isGrounded)
				p.y = height / 2;
			transform.position = p;
		}
	}
}
