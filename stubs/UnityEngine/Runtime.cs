// Stand-in for the Unity engine, not Unity's code: the player loop that Unity runs, driven here
// by the host and the tests. It builds levels from the table they hand in, runs frames in
// Unity's order (Start, the click, Update, coroutines, a pending level load) and delivers clicks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Runtime {
		const BindingFlags Own = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		class Coroutine {
			public MonoBehaviour owner;
			public string name;
			public IEnumerator routine;
			public double wake;
			public int frame;
			public bool done;
		}

		static readonly List<Coroutine> coroutines = new List<Coroutine> ();
		static double time;
		static int frame;
		internal static string pending;
		internal static bool mouseDown;

		// What each level holds, by name: what Unity's scene files would hold.
		public static IDictionary<string, Action> Levels = new Dictionary<string, Action> ();

		public static bool Quitted { get; internal set; }

		public static IEnumerable<GameObject> Objects => GameObject.live;

		// Clears everything and builds the first level, ending with its Start phase.
		public static void Start (string level) {
			foreach (GameObject go in GameObject.live.ToList ())
				go.Remove ();
			coroutines.Clear ();
			time = 0;
			frame = 0;
			Quitted = false;
			pending = level;
			Load ();
		}

		// Runs one frame; with a target, it is the frame of a click that calls that method on
		// every component of the target that has it. False, and no frame, if none has it.
		public static bool Frame (float seconds, GameObject target = null, string method = null) {
			List<Component> receivers = target?.GetComponents<Component> ().Where (c => Method (c, method) != null).ToList ();
			if (receivers != null && receivers.Count == 0)
				return false;
			frame++;
			time += seconds;
			Time.deltaTime = seconds;
			StartPhase ();
			mouseDown = target != null;
			foreach (Component c in receivers ?? new List<Component> ())
				Call (c, method);
			foreach (MonoBehaviour script in Scripts ())
				if (script.started)
					Call (script, "Update");
			foreach (Coroutine co in coroutines.ToList ()) {
				if (co.owner.gameObject.destroyed)
					co.done = true;
				else if (!co.done && co.frame < frame && co.wake <= time + 1e-4)
					Step (co);
			}
			coroutines.RemoveAll (co => co.done);
			mouseDown = false;
			if (pending != null)
				Load ();
			return true;
		}

		static void Load () {
			string level = pending;
			pending = null;
			if (!Levels.ContainsKey (level)) {
				Console.WriteLine ("error: no level " + level + " in the scene table");
				return;
			}
			foreach (GameObject go in GameObject.live.Where (g => g.transform.parent == null && !g.kept).ToList ())
				go.Remove ();
			Application.loadedLevelName = level;
			Console.WriteLine ("level: " + level);
			Levels [level] ();
			StartPhase ();
		}

		static void StartPhase () {
			foreach (MonoBehaviour script in Scripts ()) {
				if (!script.started) {
					script.started = true;
					Call (script, "Start");
				}
			}
		}

		// The scripts of the objects active in the hierarchy, in creation order, checked as they come.
		static IEnumerable<MonoBehaviour> Scripts () {
			foreach (GameObject go in GameObject.live.ToList ())
				foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour> ())
					if (go.activeInHierarchy)
						yield return script;
		}

		static MethodInfo Method (Component c, string name) {
			return c.GetType ().GetMethod (name, Own, null, Type.EmptyTypes, null);
		}

		internal static void Call (Component c, string method) {
			MethodInfo m = Method (c, method);
			if (m != null)
				Guard (c, method, () => m.Invoke (c, null));
		}

		// As in Unity, a script that throws gets one line and the frame goes on.
		static void Guard (Component c, string method, Action action) {
			try {
				action ();
			} catch (Exception e) {
				if (e is TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				Console.WriteLine ("error: " + e.GetType ().Name + " in " + c.GetType ().Name + "." + method + ": " + e.Message);
			}
		}

		internal static void StartCoroutine (MonoBehaviour owner, string name) {
			Coroutine co = new Coroutine { owner = owner, name = name };
			co.routine = (IEnumerator) Method (owner, name).Invoke (owner, null);
			coroutines.Add (co);
			Step (co);
		}

		internal static void StopCoroutine (MonoBehaviour owner, string name) {
			foreach (Coroutine co in coroutines.Where (co => co.owner == owner && co.name == name))
				co.done = true;
		}

		// Runs a coroutine up to its next yield: WaitForSeconds in game time, anything else a frame.
		static void Step (Coroutine co) {
			bool more = false;
			co.frame = frame;
			Guard (co.owner, co.name, () => more = co.routine.MoveNext ());
			if (!more)
				co.done = true;
			else
				co.wake = time + ((co.routine.Current as WaitForSeconds)?.seconds ?? 0);
		}
	}
}
