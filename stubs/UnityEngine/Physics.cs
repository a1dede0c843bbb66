// Stand-in for the Unity engine (UnityEngine.dll), which no registry serves: plain box physics.
// Colliders are boxes the size of their object's localScale around its position; there is no
// physics engine behind them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class Collision
	{
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray (Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		// The active camera tagged MainCamera.
		public static Camera main {
			get {
				GameObject found = Host.objects.Find (one => one.tag == "MainCamera" && one.activeInHierarchy && one.GetComponent<Camera> () != null);
				return found == null ? null : found.GetComponent<Camera> ();
			}
		}

		// A pixel seen through this orthographic camera, as a ray along +z.
		public Ray ScreenPointToRay (Vector3 position) {
			float halfHeight = orthographicSize, halfWidth = orthographicSize * Screen.width / Screen.height;
			Vector3 eye = transform.position;
			Vector3 origin = new Vector3 (eye.x + (position.x / Screen.width * 2 - 1) * halfWidth, eye.y + (position.y / Screen.height * 2 - 1) * halfHeight, eye.z);
			return new Ray (origin, new Vector3 (0, 0, 1));
		}
	}

	public static class Physics
	{
		// The nearest 3D collider on a ray along +z.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit ();
			float nearest = float.MaxValue;
			foreach (Collider collider in Colliders<Collider> ()) {
				Vector3 centre = collider.transform.position, size = collider.transform.localScale;
				float distance = centre.z - size.z / 2 - ray.origin.z;
				if (Math.Abs (ray.origin.x - centre.x) <= size.x / 2 && Math.Abs (ray.origin.y - centre.y) <= size.y / 2
					&& centre.z + size.z / 2 >= ray.origin.z && distance < nearest) {
					nearest = distance;
					hitInfo.transform = collider.transform;
				}
			}
			return hitInfo.transform != null;
		}

		// Two colliders that start to overlap get OnTriggerEnter / OnTriggerEnter2D when either is a
		// trigger, else (3D only) OnCollisionEnter. Returns the pairs that overlap now.
		internal static HashSet<(Component, Component)> Step (HashSet<(Component, Component)> before) {
			HashSet<(Component, Component)> now = new HashSet<(Component, Component)> ();
			Touch (Colliders<Collider> (), one => one.isTrigger, "OnTriggerEnter", "OnCollisionEnter", before, now);
			Touch (Colliders<Collider2D> (), one => one.isTrigger, "OnTriggerEnter2D", null, before, now);
			return now;
		}

		static void Touch<T> (List<T> colliders, Func<T, bool> trigger, string triggerMessage, string collisionMessage,
			HashSet<(Component, Component)> before, HashSet<(Component, Component)> now) where T : Component {
			for (int i = 0; i < colliders.Count; i++) {
				for (int j = i + 1; j < colliders.Count; j++) {
					T a = colliders[i], b = colliders[j];
					if (!Overlap (a.transform, b.transform, collisionMessage == null)) {
						continue;
					}
					now.Add ((a, b));
					if (before.Contains ((a, b))) {
						continue;
					}
					if (trigger (a) || trigger (b)) {
						a.gameObject.SendMessage (triggerMessage, b);
						b.gameObject.SendMessage (triggerMessage, a);
					}
					else if (collisionMessage != null) {
						a.gameObject.SendMessage (collisionMessage, new Collision ());
						b.gameObject.SendMessage (collisionMessage, new Collision ());
					}
				}
			}
		}

		static bool Overlap (Transform a, Transform b, bool flat) {
			Vector3 gap = a.position - b.position, reach = (a.localScale + b.localScale) * 0.5f;
			return Math.Abs (gap.x) < reach.x && Math.Abs (gap.y) < reach.y && (flat || Math.Abs (gap.z) < reach.z);
		}

		static List<T> Colliders<T> () where T : Component {
			List<T> colliders = new List<T> ();
			foreach (GameObject found in Host.objects) {
				if (found.activeInHierarchy) {
					colliders.AddRange (found.GetComponents<T> ());
				}
			}
			return colliders;
		}
	}
}
