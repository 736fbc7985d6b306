// Stand-in for the Unity player loop: keeps the scene's objects, runs the life cycle (Awake, OnEnable, Start, Update,
// FixedUpdate, OnDisable, OnDestroy), Invoke and coroutines on game time, scene loads through builders that the host
// registers, Instantiate/Destroy. The host and the tests step it frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static Action<string> Print = Console.WriteLine;
		public static readonly List<Exception> Exceptions = new List<Exception>();
		public static string CurrentScene { get; private set; }
		public static int SceneLoads { get; private set; }

		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static List<GameObject> all = new List<GameObject>();
		static List<MonoBehaviour> toStart = new List<MonoBehaviour>();
		static readonly List<Object> toDestroy = new List<Object>();
		static List<Invocation> invokes = new List<Invocation>();
		static List<Coroutine> coroutines = new List<Coroutine>();
		static string sceneToLoad;
		static bool building;
		static long counter;
		static double fixedAcc;

		class Invocation { public MonoBehaviour mb; public string method; public double at; public long seq; }

		public static void RegisterScene(string name, Action builder) { builders[name] = builder; }

		public static void Boot(string firstScene)
		{
			foreach (var go in all.ToList()) go.destroyed = true;
			all = new List<GameObject>();
			toStart = new List<MonoBehaviour>();
			toDestroy.Clear();
			invokes = new List<Invocation>();
			coroutines = new List<Coroutine>();
			Exceptions.Clear();
			Time.Reset();
			Input.Reset();
			Screen.Reset();
			PlayerPrefs.Load();
			fixedAcc = 0;
			sceneToLoad = null;
			LoadNow(firstScene);
		}

		public static void Frame()
		{
			Time.deltaTime = Time.unscaledDeltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			RunStarts();
			fixedAcc += Time.deltaTime;
			while (fixedAcc >= Time.fixedDeltaTime - 1e-6)
			{
				fixedAcc -= Time.fixedDeltaTime;
				foreach (var mb in Running()) Call(mb, "FixedUpdate");
				Physics.Step();
				RunStarts();
			}
			foreach (var mb in Running()) Call(mb, "Update");
			RunInvokes();
			RunCoroutines();
			foreach (var mb in Running()) Call(mb, "LateUpdate");
			Input.EndFrame();
			EndOfFrame();
		}

		public static void Wait(float seconds)
		{
			int n = Math.Max(1, (int)Math.Round(seconds / Time.unscaledDeltaTime));
			for (int i = 0; i < n; i++) Frame();
		}

		// Every live scene object, in hierarchy order.
		public static IEnumerable<GameObject> SceneObjects()
		{
			foreach (var root in Live().Where(g => g.transform.parent == null).ToList())
				foreach (var g in Walk(root)) yield return g;
		}
		static IEnumerable<GameObject> Walk(GameObject g)
		{
			yield return g;
			foreach (var c in g.transform.children.ToList())
				foreach (var d in Walk(c.gameObject)) yield return d;
		}

		public static GameObject Prefab(GameObject go)
		{
			foreach (var g in Walk(go).ToList()) { g.isPrefab = true; all.Remove(g); }
			return go;
		}

		internal static IEnumerable<GameObject> Live() => all.Where(g => !g.destroyed);
		static List<MonoBehaviour> Running() => Live().Where(g => g.activeInHierarchy)
			.SelectMany(g => g.comps.OfType<MonoBehaviour>().Where(m => m.enabled && m.started && !m.destroyed)).ToList();

		internal static void Register(GameObject go)
		{
			go.order = counter++;
			all.Add(go);
		}

		// ---- life cycle ----
		internal static void ComponentAdded(Component c)
		{
			if (building || c.go.isPrefab || !(c is MonoBehaviour mb) || !c.go.activeInHierarchy) return;
			Wake(mb);
		}

		static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				Call(mb, "Awake");
			}
			if (mb.enabled && !mb.destroyed && mb.go.activeInHierarchy) Call(mb, "OnEnable");
			if (!mb.started && !toStart.Contains(mb)) toStart.Add(mb);
		}

		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			if (building || go.isPrefab) return;
			var mbs = Walk(go).Where(g => g.selfActive || g == go).SelectMany(g => g.comps.OfType<MonoBehaviour>()).ToList();
			foreach (var mb in mbs)
			{
				if (mb.destroyed || mb.go.activeInHierarchy != nowActive) continue;
				if (nowActive) Wake(mb);
				else
				{
					if (mb.awoken && mb.enabled) Call(mb, "OnDisable");
					StopCoroutines(mb);
				}
			}
		}

		static void RunStarts()
		{
			for (int i = 0; i < toStart.Count; i++)
			{
				var mb = toStart[i];
				if (mb.destroyed) { toStart.RemoveAt(i--); continue; }
				if (!mb.enabled || !mb.go.activeInHierarchy) continue;
				toStart.RemoveAt(i--);
				mb.started = true;
				Call(mb, "Start");
			}
		}

		// ---- messages ----
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static MethodInfo Method(Type t, string name)
		{
			if (methods.TryGetValue((t, name), out var m)) return m;
			for (var k = t; k != null && m == null; k = k.BaseType)
				m = k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
			return methods[(t, name)] = m;
		}

		// Calls a message by name (private methods too) and prints an exception without stopping the loop.
		public static void Call(MonoBehaviour mb, string name, object arg = null)
		{
			var m = Method(mb.GetType(), name);
			if (m == null) return;
			try
			{
				m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg });
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
		}

		public static void Report(Exception e)
		{
			Exceptions.Add(e);
			Print(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
		}

		// ---- Invoke ----
		internal static void AddInvoke(MonoBehaviour mb, string method, float delay)
		{
			invokes.Add(new Invocation { mb = mb, method = method, at = Time.time + delay, seq = counter++ });
		}
		internal static void CancelInvoke(MonoBehaviour mb, string method) => invokes.RemoveAll(i => i.mb == (object)mb && i.method == method);

		static void RunInvokes()
		{
			while (true)
			{
				invokes.RemoveAll(i => i.mb.destroyed);
				var next = invokes.Where(i => i.at <= Time.time + 1e-6).OrderBy(i => i.at).ThenBy(i => i.seq).FirstOrDefault();
				if (next == null) return;
				invokes.Remove(next);
				Call(next.mb, next.method);
			}
		}

		// ---- coroutines ----
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
		{
			var c = new Coroutine { mb = mb, routine = routine };
			coroutines.Add(c);
			Step(c);
			return c;
		}
		internal static void StopCoroutines(MonoBehaviour mb) { foreach (var c in coroutines.Where(c => c.mb == (object)mb)) c.done = true; }

		static void RunCoroutines()
		{
			foreach (var c in coroutines.ToList())
			{
				if (c.done || c.mb.destroyed || !c.mb.go.activeInHierarchy) { c.done = true; continue; }
				if (c.waitUntil > Time.time + 1e-6) continue;
				Step(c);
			}
			coroutines.RemoveAll(c => c.done);
		}

		// Runs to the next yield: WaitForSeconds waits on game time; null or a WWW (already loaded) wait a frame.
		static void Step(Coroutine c)
		{
			try { c.done = !c.routine.MoveNext(); }
			catch (Exception e) { Report(e); c.done = true; return; }
			// Any yielded value other than WaitForSeconds, including a Coroutine or
			// WaitForEndOfFrame, resumes on the next frame here, whereas Unity waits for a yielded
			// coroutine to finish.
			c.waitUntil = !c.done && c.routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
		}

		// ---- Instantiate / Destroy ----
		internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
		{
			var srcGo = original as GameObject ?? (original as Component)?.gameObject;
			if (srcGo == null) return original.CloneRaw();
			var map = new Dictionary<object, object>();
			bool wasBuilding = building;
			building = true;
			var clone = Clone(srcGo, map);
			clone.name += "(Clone)";
			foreach (var c in map.Values.OfType<Component>()) Remap(c, map);
			if (position.HasValue) clone.transform.position = position.Value;
			if (rotation.HasValue) clone.transform.rotation = rotation.Value;
			building = wasBuilding;
			if (!building && clone.activeInHierarchy) ActiveChanged(clone, true);
			return (Object)map[original];
		}

		static GameObject Clone(GameObject src, Dictionary<object, object> map)
		{
			var g = new GameObject(src.name) { tag = src.tag };
			g.selfActive = src.selfActive;
			map[src] = g;
			map[src.transform] = g.transform;
			g.transform.localPosition = src.transform.localPosition;
			g.transform.localRotation = src.transform.localRotation;
			g.transform.localScale = src.transform.localScale;
			foreach (var c in src.comps.Where(c => !(c is Transform) && !c.destroyed))
			{
				var cc = (Component)c.CloneRaw();
				cc.go = g;
				if (cc is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
				g.comps.Add(cc);
				map[c] = cc;
			}
			foreach (var ch in src.transform.children.Where(t => !t.destroyed))
				Clone(ch.gameObject, map).transform.SetParent(g.transform, false);
			return g;
		}

		static void Remap(Component c, Dictionary<object, object> map)
		{
			for (var t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.DeclaringType == typeof(Transform) || f.FieldType.IsValueType) continue;
					var v = f.GetValue(c);
					if (v == null) continue;
					if (map.TryGetValue(v, out var nv)) f.SetValue(c, nv);
					else if (v is Array a)
					{
						var copy = (Array)a.Clone();
						for (int i = 0; i < copy.Length; i++)
							if (copy.GetValue(i) is object e && map.TryGetValue(e, out var ne)) copy.SetValue(ne, i);
						f.SetValue(c, copy);
					}
				}
		}

		internal static void Destroy(Object obj)
		{
			if (!Object.Dead(obj)) toDestroy.Add(obj);
		}

		internal static void DestroyNow(Object obj)
		{
			if (Object.Dead(obj)) return;
			if (obj is GameObject go)
			{
				var list = Walk(go).ToList();
				foreach (var g in list)
					foreach (var mb in g.comps.OfType<MonoBehaviour>())
						if (mb.awoken && g.activeInHierarchy && mb.enabled) Call(mb, "OnDisable");
				foreach (var g in list)
					foreach (var mb in g.comps.OfType<MonoBehaviour>())
						if (mb.awoken) Call(mb, "OnDestroy");
				go.transform._parent?.children.Remove(go.transform);
				foreach (var g in list)
				{
					g.destroyed = true;
					foreach (var c in g.comps) c.destroyed = true;
				}
				all.RemoveAll(g => g.destroyed);
			}
			else if (obj is Component c)
			{
				if (c is Transform) return;
				if (c is MonoBehaviour mb && mb.awoken)
				{
					if (c.go.activeInHierarchy && mb.enabled) Call(mb, "OnDisable");
					Call(mb, "OnDestroy");
				}
				c.destroyed = true;
				c.go.comps.Remove(c);
			}
			else obj.destroyed = true;
		}

		static void EndOfFrame()
		{
			var due = toDestroy.ToList();
			toDestroy.Clear();
			foreach (var d in due) DestroyNow(d);
			if (sceneToLoad != null)
			{
				var name = sceneToLoad;
				sceneToLoad = null;
				foreach (var go in Live().Where(g => g.transform.parent == null && !g.ddol).ToList()) DestroyNow(go);
				toDestroy.Clear();
				LoadNow(name);
			}
		}

		// ---- scenes ----
		internal static void LoadScene(string name)
		{
			// An unregistered scene throws ArgumentException here, while Unity's
			// SceneManager.LoadScene logs this message as an error without throwing.
			if (!builders.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
			sceneToLoad = name;
		}

		static void LoadNow(string name)
		{
			CurrentScene = name;
			SceneLoads++;
			Print("[scene] " + name);
			long first = counter;
			building = true;
			try { builders[name](); }
			finally { building = false; }
			var fresh = all.Where(g => g.order >= first && !g.destroyed).ToList();
			foreach (var mb in fresh.Where(g => g.activeInHierarchy).SelectMany(g => g.comps.OfType<MonoBehaviour>()).ToList())
				if (!mb.destroyed && mb.go.activeInHierarchy) Wake(mb);
			RunStarts();
		}
	}

	public class Coroutine
	{
		internal MonoBehaviour mb;
		internal IEnumerator routine;
		internal double waitUntil;
		internal bool done;
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
