// Stand-in for the Unity engine (UnityEngine.dll), which no registry serves: the frame loop, scene
// loading, input, saved settings and resources. Host holds the hooks the host program uses; it is not
// part of Unity's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<string> order = new List<string> ();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action> ();
		static readonly List<Timer> timers = new List<Timer> ();
		static HashSet<(Component, Component)> touching = new HashSet<(Component, Component)> ();
		internal static string pending;
		internal static float now;

		public static Action<string> SceneLoaded;

		class Timer
		{
			public MonoBehaviour script;
			public string method;
			public IEnumerator routine;
			public float due;
			public float repeat;
		}

		// Scenes are registered in build order: Application.LoadLevel(int) takes that index.
		public static void Register (string name, Action build) {
			if (!builders.ContainsKey (name)) {
				order.Add (name);
			}
			builders[name] = build;
		}

		// Every object goes and the scene's builder runs; a name with no builder gives an empty scene.
		public static void Load (string name) {
			objects.Clear ();
			timers.Clear ();
			touching.Clear ();
			pending = null;
			Application.loadedLevelName = name;
			if (SceneLoaded != null) {
				SceneLoaded (name);
			}
			Action build;
			if (builders.TryGetValue (name, out build)) {
				build ();
			}
			foreach (MonoBehaviour script in Scripts ()) {
				Wake (script);
			}
		}

		public static GameObject FindAny (string name) {
			return objects.Find (found => found.name == name);
		}

		public static void Pointer (bool held, float x, float y) {
			Input.held = held;
			Input.mousePosition = new Vector3 (x, y, 0);
		}

		public static void Key (KeyCode key, bool down) {
			if (down) {
				Input.keys.Add (key);
			}
			else {
				Input.keys.Remove (key);
			}
		}

		// One frame in Unity's order, then the scene load a script asked for.
		public static void Frame () {
			List<MonoBehaviour> scripts = Scripts ();
			foreach (MonoBehaviour script in scripts) {
				Wake (script);
			}
			foreach (MonoBehaviour script in scripts) {
				if (Live (script) && !script.started) {
					script.started = true;
					Call (script, "Start", null);
				}
			}
			Send (scripts, "FixedUpdate");
			touching = Physics.Step (touching);
			Send (scripts, "Update");
			foreach (Timer timer in timers.ToArray ()) {
				if (now >= timer.due - 1e-4f) {
					Fire (timer);
				}
			}
			Send (scripts, "OnGUI");
			Input.heldBefore = Input.held;
			Input.keysBefore = new HashSet<KeyCode> (Input.keys);
			now += Time.deltaTime;
			if (pending != null) {
				Load (pending);
			}
		}

		static List<MonoBehaviour> Scripts () {
			List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
			foreach (GameObject found in objects) {
				if (found.activeInHierarchy) {
					scripts.AddRange (found.GetComponents<MonoBehaviour> ());
				}
			}
			return scripts;
		}

		static bool Live (MonoBehaviour script) {
			return !script.destroyed && script.enabled && script.gameObject.activeInHierarchy;
		}

		static void Wake (MonoBehaviour script) {
			if (!script.awoken) {
				script.awoken = true;
				Call (script, "Awake", null);
			}
		}

		static void Send (List<MonoBehaviour> scripts, string message) {
			foreach (MonoBehaviour script in scripts) {
				if (Live (script)) {
					Call (script, message, null);
				}
			}
		}

		// Messages are found by name, private ones included.
		internal static object Call (MonoBehaviour script, string name, object value) {
			MethodInfo method = script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) {
				return null;
			}
			object[] arguments = method.GetParameters ().Length == 0 ? null : new[] { value };
			return method.Invoke (script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}

		internal static void Schedule (MonoBehaviour script, string method, float time, float repeat) {
			timers.Add (new Timer { script = script, method = method, due = now + time, repeat = repeat });
		}

		// Runs a coroutine to its next yield, and keeps it until it is due again.
		internal static void Resume (MonoBehaviour script, IEnumerator routine) {
			if (routine.MoveNext ()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				timers.Add (new Timer { script = script, routine = routine, due = now + (wait != null ? wait.seconds : Time.deltaTime), repeat = -1 });
			}
		}

		static void Fire (Timer timer) {
			if (timer.repeat >= 0) {
				timer.due += timer.repeat;
			}
			else {
				timers.Remove (timer);
			}
			if (timer.routine != null) {
				Resume (timer.script, timer.routine);
			}
			else {
				Call (timer.script, timer.method, null);
			}
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		// Takes effect at the end of the frame.
		public static void LoadLevel (string name) {
			Host.pending = name;
		}

		public static void LoadLevel (int index) {
			LoadLevel (Host.order[index]);
		}

		// Every level is local, so it is always fully streamed.
		public static float GetStreamProgressForLevel (string levelName) {
			return 1;
		}
	}

	public static class Time
	{
		public static float deltaTime {
			get { return 1f / 60; }
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public enum KeyCode
	{
		Space, LeftArrow, RightArrow, A, D, LeftControl
	}

	// Unity's default input settings: the "Jump" button is Space, the "Horizontal" axis the arrow keys and A/D.
	public static class Input
	{
		internal static bool held;
		internal static bool heldBefore;
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		internal static HashSet<KeyCode> keysBefore = new HashSet<KeyCode> ();

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButton (int button) {
			return held;
		}

		public static bool GetMouseButtonUp (int button) {
			return heldBefore && !held;
		}

		public static bool GetKey (KeyCode key) {
			return keys.Contains (key);
		}

		public static bool GetButtonDown (string buttonName) {
			if (buttonName != "Jump") {
				throw new ArgumentException ("Input Button " + buttonName + " is not setup.");
			}
			return keys.Contains (KeyCode.Space) && !keysBefore.Contains (KeyCode.Space);
		}

		public static float GetAxis (string axisName) {
			if (axisName != "Horizontal") {
				throw new ArgumentException ("Input Axis " + axisName + " is not setup.");
			}
			return (GetKey (KeyCode.RightArrow) || GetKey (KeyCode.D) ? 1 : 0) - (GetKey (KeyCode.LeftArrow) || GetKey (KeyCode.A) ? 1 : 0);
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static void DeleteAll () {
			ints.Clear ();
		}
	}

	public static class Resources
	{
		// A texture named path when Resources/path.png lies beside the program, else null.
		public static Object Load (string path) {
			string file = Path.Combine (AppContext.BaseDirectory, "Resources", path + ".png");
			return File.Exists (file) ? new Texture2D (1, 1) { name = path } : null;
		}
	}

	public static class Debug
	{
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}
