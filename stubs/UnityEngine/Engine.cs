// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI), not Unity's code: the engine's
// static services, sound, animation and images, with only the members that the comic's scripts
// call. Nothing is heard or drawn: a line names each sound or clip as it starts.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Application {
		public static string loadedLevelName { get; internal set; }

		// Loads at the end of the current frame.
		public static void LoadLevel (string name) {
			Runtime.pending = name;
		}

		public static void Quit () {
			Runtime.Quitted = true;
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	public static class Input {
		public static bool GetMouseButtonDown (int button) {
			return button == 0 && Runtime.mouseDown;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class Resources {
		public static void UnloadUnusedAssets () {
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class AudioSource : Component {
		float level = 1;

		public float volume {
			get { return level; }
			set { level = Math.Clamp (value, 0f, 1f); }
		}

		public void Play () {
			Console.WriteLine ("sound: " + name);
		}

		// Nothing is heard, so there is nothing to stop.
		public void Stop () {
		}
	}

	public class Animation : Component {
		readonly HashSet<string> playing = new HashSet<string> ();

		// As in Unity, a clip that is playing goes on; the others stop.
		public void Play (string animation) {
			if (playing.Contains (animation))
				return;
			playing.Clear ();
			playing.Add (animation);
			Console.WriteLine ("clip: " + animation);
		}

		public void Stop (string name) {
			playing.Remove (name);
		}
	}

	// A blank placeholder: the art is not here.
	public class Sprite : Object {
		public Sprite (string name) {
			this.name = name;
		}
	}
}

namespace UnityEngine.UI {

	public class Image : Component {
		public Sprite sprite;
	}
}
