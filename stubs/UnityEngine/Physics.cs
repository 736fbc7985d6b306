// Stand-in for Unity's physics (Rigidbody, colliders, Physics, UnityEngine.AI.NavMeshAgent), kept plain: every collider
// counts as a sphere, bodies move by their velocity with no gravity and no collision response, agents walk straight
// to their destination (stopping stoppingDistance short), and touching pairs get OnTrigger*/OnCollision* messages on both sides.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.AI;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public float mass = 1;
		/// <summary>
		/// Changes velocity at once, unlike Unity, which applies the force at the next physics
		/// step.
		/// </summary>
		public void AddForce(Vector3 force) { velocity += force / mass * Time.fixedDeltaTime; }
	}

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
		public Vector3 center;
		public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();
		internal virtual float Radius => 0.5f;
		internal Vector3 WorldCenter => transform.TransformPoint(center);
		internal float WorldRadius { get { var s = transform.lossyScale; return Radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); } }
	}
	public class SphereCollider : Collider { public float radius = 0.5f; internal override float Radius => radius; }
	public class BoxCollider : Collider { public Vector3 size = Vector3.one; internal override float Radius => Math.Max(size.x, Math.Max(size.y, size.z)) / 2; }

	public class Collision
	{
		public Collider collider { get; internal set; }
		public GameObject gameObject => collider.gameObject;
		public Transform transform => collider.transform;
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
				foreach (var rb in go.comps.OfType<Rigidbody>())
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
			object arg = trigger ? other : new Collision { collider = other };
			// Only behaviours on the collider's own GameObject get the message, unlike Unity,
			// which also notifies the attached Rigidbody's GameObject.
			foreach (var mb in self.gameObject.comps.OfType<MonoBehaviour>().ToList())
				if (!mb.destroyed) Engine.Call(mb, (trigger ? "OnTrigger" : "OnCollision") + kind, arg);
		}
	}
}

namespace UnityEngine.AI
{
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f, stoppingDistance;
		bool hasPath;
		Vector3 dest;
		public Vector3 destination { get => dest; set { dest = value; hasPath = true; } }

		internal void Walk(float dt)
		{
			if (!hasPath) return;
			var pos = transform.position;
			var to = new Vector3(dest.x, pos.y, dest.z) - pos;
			float left = to.magnitude - stoppingDistance;
			if (left <= 0) return;
			transform.position = pos + to.normalized * Math.Min(speed * dt, left);
			// Faces the destination at once, unlike Unity's agent, which turns at its
			// angularSpeed.
			transform.rotation = Quaternion.LookRotation(to);
		}
	}
}
