// Stand-in for Unity's physics (Rigidbody, colliders, Physics, UnityEngine.AI.NavMeshAgent), kept plain: every collider
// counts as a sphere, bodies move by their velocity with no gravity and no collision response, agents walk straight
// to their destination, and touching pairs get OnTrigger*/OnCollision* messages on both sides.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.AI;

namespace UnityEngine
{
	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public float mass = 1, drag;
		public bool useGravity = true, isKinematic, freezeRotation;
		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
		{
			float dt = Time.fixedDeltaTime;
			velocity += mode == ForceMode.Force ? force / mass * dt : mode == ForceMode.Acceleration ? force * dt
				: mode == ForceMode.Impulse ? force / mass : force;
		}
		public void MovePosition(Vector3 p) { transform.position = p; }
	}

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
		public Vector3 center;
		public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();
		internal virtual float Radius => 0.5f;
		internal Vector3 WorldCenter => transform.TransformPoint(center);
		internal float WorldRadius { get { var s = transform.lossyScale; return Radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); } }
	}
	public class SphereCollider : Collider { public float radius = 0.5f; internal override float Radius => radius; }
	public class BoxCollider : Collider { public Vector3 size = Vector3.one; internal override float Radius => Mathf.Max(size.x, Mathf.Max(size.y, size.z)) / 2; }
	public class CapsuleCollider : Collider { public float radius = 0.5f, height = 2; internal override float Radius => Mathf.Max(radius, height / 2); }

	public class Collision
	{
		public Collider collider { get; internal set; }
		public GameObject gameObject => collider.gameObject;
		public Transform transform => collider.transform;
		public Rigidbody rigidbody => collider.attachedRigidbody;
		public Vector3 relativeVelocity { get; internal set; }
	}

	public static class Physics
	{
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		static List<Collider> Active() => Engine.Live().Where(g => g.activeInHierarchy)
			.SelectMany(g => g.comps.OfType<Collider>()).Where(c => c.enabled && !c.destroyed).ToList();

		public static Collider[] OverlapSphere(Vector3 position, float radius) =>
			Active().Where(c => Vector3.Distance(c.WorldCenter, position) <= radius + c.WorldRadius).ToArray();

		// One fixed step: move bodies and agents, then send contact messages.
		internal static void Step()
		{
			float dt = Time.fixedDeltaTime;
			foreach (var go in Engine.Live().Where(g => g.activeInHierarchy).ToList())
			{
				foreach (var rb in go.comps.OfType<Rigidbody>().Where(r => !r.isKinematic))
				{
					go.transform.position += rb.velocity * dt;
					if (rb.angularVelocity != Vector3.zero) go.transform.Rotate(rb.angularVelocity * (Mathf.Rad2Deg * dt), Space.World);
				}
				foreach (var ag in go.comps.OfType<NavMeshAgent>().Where(a => a.enabled)) ag.Walk(dt);
			}
			var cols = Active();
			var bodies = cols.Select(c => c.attachedRigidbody).ToList();
			var now = new HashSet<(Collider, Collider)>();
			var events = new List<(Collider, Collider, string)>();
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count; j++)
				{
					if (bodies[i] == null && bodies[j] == null || bodies[i] == (object)bodies[j]) continue;
					if (Vector3.Distance(cols[i].WorldCenter, cols[j].WorldCenter) > cols[i].WorldRadius + cols[j].WorldRadius) continue;
					var pair = (cols[i], cols[j]);
					now.Add(pair);
					events.Add((cols[i], cols[j], touching.Contains(pair) ? "Stay" : "Enter"));
				}
			foreach (var pair in touching.Where(p => !now.Contains(p) && !p.Item1.destroyed && !p.Item2.destroyed))
				events.Add((pair.Item1, pair.Item2, "Exit"));
			touching = now;
			foreach (var (a, b, kind) in events)
			{
				bool trigger = a.isTrigger || b.isTrigger;
				Send(a, b, kind, trigger);
				Send(b, a, kind, trigger);
			}
		}

		static void Send(Collider self, Collider other, string kind, bool trigger)
		{
			if (self.destroyed || other.destroyed) return;
			object arg = other;
			if (!trigger)
			{
				var v = (self.attachedRigidbody?.velocity ?? Vector3.zero) - (other.attachedRigidbody?.velocity ?? Vector3.zero);
				arg = new Collision { collider = other, relativeVelocity = v };
			}
			foreach (var mb in self.gameObject.comps.OfType<MonoBehaviour>().ToList())
				if (!mb.destroyed) Engine.Call(mb, (trigger ? "OnTrigger" : "OnCollision") + kind, arg);
		}
	}
}

namespace UnityEngine.AI
{
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f, angularSpeed = 120, acceleration = 8, stoppingDistance;
		public bool isStopped, updateRotation = true;
		public Vector3 velocity { get; private set; }
		public bool hasPath { get; private set; }
		Vector3 dest;
		public Vector3 destination { get => dest; set { dest = value; hasPath = true; } }
		public bool SetDestination(Vector3 target) { destination = target; return true; }
		public void ResetPath() { hasPath = false; velocity = Vector3.zero; }
		public void Warp(Vector3 p) { transform.position = p; }
		public float remainingDistance => hasPath ? Vector3.Distance(transform.position, new Vector3(dest.x, transform.position.y, dest.z)) : 0;

		internal void Walk(float dt)
		{
			velocity = Vector3.zero;
			if (!hasPath || isStopped) return;
			var pos = transform.position;
			var to = new Vector3(dest.x, pos.y, dest.z) - pos;
			float left = to.magnitude - stoppingDistance;
			if (left <= 0) return;
			var step = to.normalized * Mathf.Min(speed * dt, left);
			transform.position = pos + step;
			velocity = step / dt;
			if (updateRotation) transform.rotation = Quaternion.LookRotation(to);
		}
	}
}
