// Stand-in for the Unity engine (a whole engine, not rebuilt): only the members the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine {

	public class MonoBehaviour {

		const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public MonoBehaviour() {

			GetType().GetMethod("Awake", flags)?.Invoke(this, null);
			GetType().GetMethod("Start", flags)?.Invoke(this, null);
		}

		public static void print(object message) {

			Console.WriteLine(message);
		}

		/// <summary>
		/// Sleeps, then calls the method at once, unlike Unity, which schedules the call and
		/// returns.
		/// </summary>
		public void Invoke(string methodName, float time) {

			Thread.Sleep(TimeSpan.FromSeconds(time));
			GetType().GetMethod(methodName, flags).Invoke(this, null);
		}
	}

	public static class Debug {

		public static void Log(object message) {

			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs {

		/// <summary>
		/// Kept in memory only, unlike Unity, which persists them.
		/// </summary>
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue) {

			return values.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) {

			values[key] = value;
		}
	}

	public static class Application {

		public static int loadedLevel;
		public static string loadedLevelName;

		public static void LoadLevel(int level) {

			Console.WriteLine("Loading level " + level);
		}
	}
}

namespace UnityEngine.UI {

	public class Text {

		public string text;
	}
}
