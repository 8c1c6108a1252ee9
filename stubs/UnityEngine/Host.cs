// Stand-in for the Unity engine (a host program that is not rebuilt here): the level's objects and one frame of
// the loop (Start, Update, coroutines, Invoke timers, trigger enters, OnGUI, destroys, then a pending LoadLevel).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		public static List<GameObject> objects = new List<GameObject>();
		public static List<string> events = new List<string>();
		public static Action<string> print = _ => { };
		public static string pendingLevel;
		public static bool quit;
		public static float clock;
		internal static List<GameObject> spawned = new List<GameObject>(); // clones, logged with their place at the frame's end
		internal static List<Object> destroys = new List<Object>();
		internal static List<(MonoBehaviour owner, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
		internal static HashSet<(GameObject, string)> unreceived = new HashSet<(GameObject, string)>(); // logged once an object and name
		static List<Coroutine> coroutines = new List<Coroutine>();

		public static void Log(string line)
		{
			line = $"[{clock:0.00}] {line}";
			events.Add(line);
			print(line);
		}

		// the level is cleared: its objects, timers and coroutines go; assets stay
		public static void Clear()
		{
			foreach (GameObject o in objects.Where(o => !o.asset)) o.destroyed = true;
			objects.RemoveAll(o => !o.asset);
			invokes.Clear();
			coroutines.Clear();
			destroys.Clear();
			spawned.Clear();
			unreceived.Clear();
			GUI.seen.Clear();
		}

		static bool Live(Component c) => !c.destroyed && c.gameObject.active && !c.gameObject.destroyed && !c.gameObject.asset && !(c is Behaviour b && !b.enabled);
		static IEnumerable<MonoBehaviour> Scripts => objects.ToArray().SelectMany(o => o.components.ToArray()).OfType<MonoBehaviour>().Where(Live);

		public static object Call(object target, MethodInfo m, object arg)
		{
			ParameterInfo[] ps = m.GetParameters();
			object[] args = ps.Length == 0 ? null : new[] { arg == null ? null : Convert(arg, ps[0].ParameterType) };
			object result;
			try { result = m.Invoke(target, args); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
			if (result is IEnumerator routine && target is MonoBehaviour mb) StartCoroutine(mb, routine);
			return result;
		}

		static object Convert(object v, Type t) => t.IsInstanceOfType(v) || !(v is IConvertible) ? v : System.Convert.ChangeType(v, t);

		static void Magic(MonoBehaviour mb, string name, object arg = null)
		{
			MethodInfo m = mb.GetType().GetMethod(name, Flags);
			if (m != null) Run(() => Call(mb, m, arg), $"{mb.GetType().Name}.{name}");
		}

		// an exception in a script is logged, as Unity does, and the frame goes on
		internal static void Run(Action a, string where)
		{
			try { a(); }
			catch (Exception e) { Log($"{e.GetType().Name} in {where}: {e.Message}"); }
		}

		public static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner };
			c.stack.Push(routine);
			coroutines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			while (c.stack.Count > 0)
			{
				IEnumerator top = c.stack.Peek();
				bool more = false;
				Run(() => more = top.MoveNext(), $"{c.owner.GetType().Name} coroutine");
				if (!more) { c.stack.Pop(); continue; }
				switch (top.Current)
				{
					case WaitForSeconds w: c.wakeAt = Time.time + w.seconds; return;
					case Coroutine other: c.waitFor = other; return;
					case IEnumerator inner: c.stack.Push(inner); continue;
					default: c.wakeAt = Time.time; return;
				}
			}
			c.done = true;
		}

		public static void Frame()
		{
			foreach (MonoBehaviour mb in Scripts.Where(s => !s.started))
			{
				mb.started = true;
				Magic(mb, "Start");
			}
			foreach (MonoBehaviour mb in Scripts) if (mb.started) Magic(mb, "Update");
			Time.time += Time.deltaTime;
			foreach (Coroutine c in coroutines.ToArray())
			{
				// A coroutine stops here only when it ends or its owner or object is destroyed,
				// while in Unity deactivating the object also stops it.
				if (c.done || c.owner.destroyed || c.owner.gameObject.destroyed) { coroutines.Remove(c); continue; }
				if (c.waitFor != null ? c.waitFor.done : Time.time > c.wakeAt) { c.waitFor = null; Step(c); }
			}
			foreach (var inv in invokes.Where(i => i.at <= Time.time).ToArray())
			{
				invokes.Remove(inv);
				if (inv.owner.destroyed) continue;
				MethodInfo m = inv.owner.GetType().GetMethod(inv.method, Flags);
				if (m == null) Log($"Trying to Invoke method: {inv.owner.GetType().Name}.{inv.method} couldn't be called.");
				else Run(() => Call(inv.owner, m, null), $"{inv.owner.GetType().Name}.{inv.method}");
			}
			Collider[] colliders = objects.ToArray().SelectMany(o => o.components).OfType<Collider>().Where(Live).ToArray();
			foreach (Collider a in colliders)
				foreach (Collider b in colliders)
				{
					if (a == b || !(a.isTrigger || b.isTrigger)) continue;
					if (!a.Overlaps(b)) { a.touching.Remove(b); continue; }
					if (!a.touching.Add(b)) continue;
					// Trigger messages need no Rigidbody here, unlike Unity, which sends
					// OnTriggerEnter only when one of the pair has one.
					foreach (MonoBehaviour mb in a.gameObject.components.OfType<MonoBehaviour>().ToArray()) Magic(mb, "OnTriggerEnter", b);
				}
			GUI.drawn.Clear();
			GUI.color = Color.white;
			// OnGUI runs once a frame here, while Unity calls it once for each GUI event, layout
			// and repaint among them.
			foreach (MonoBehaviour mb in Scripts) if (mb.started) Magic(mb, "OnGUI");
			foreach (Object o in destroys.ToArray())
			{
				o.destroyed = true;
				if (o is GameObject go) { objects.Remove(go); foreach (Component k in go.components) k.destroyed = true; }
				else if (o is Component k) k.gameObject.components.Remove(k);
			}
			destroys.Clear();
			Screen.Apply();
			foreach (GameObject o in spawned.Where(o => !o.destroyed)) Log($"spawns {o.name} at {o.transform.position}");
			spawned.Clear();
		}
	}
}
