// Stand-in for the Unity engine: the immediate-mode GUI, the screen, time, the log, scene loading
// and the save. Nothing is drawn and no scene exists; each keeps what the scripts asked for, for
// the host to read.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class GUIStyle {
		public string name;
	}

	public static class GUI {
		// Each button asked for since the host last cleared the list, with its style's name.
		public static readonly List<(string style, Rect rect)> drawn = new List<(string style, Rect rect)>();
		// Where the host clicks during the next GUI passes; null for no click.
		public static Vector2? click;

		public static bool Button (Rect position, string text, GUIStyle style) {
			drawn.Add((style == null ? null : style.name, position));
			return click.HasValue && position.Contains(click.Value);
		}
	}

	public static class Screen {
		public static int width;
		public static int height;
	}

	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime;
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {
		// The scene that the host has loaded.
		public static int loadedLevel;
		// The scene last asked for: its index, or its name.
		public static object levelAsked;
		public static string openedURL;

		public static void LoadLevel (int index) {
			levelAsked = index;
		}

		public static void LoadLevel (string name) {
			levelAsked = name;
		}

		public static void OpenURL (string url) {
			openedURL = url;
			Console.WriteLine("Open " + url);
		}
	}

	// The save, kept in memory for this run.
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt (string key) {
			return values.TryGetValue(key, out object value) && value is int number ? number : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static string GetString (string key) {
			return values.TryGetValue(key, out object value) && value is string text ? text : "";
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear();
		}
	}
}
