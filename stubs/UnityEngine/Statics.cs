// Stand-in for the Unity engine (a host program that is not rebuilt here): GUI that records what it draws,
// scripted input, screen, time, prefs in memory, application, log and random.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name;
		public static implicit operator GUIStyle(string name) => new GUIStyle { name = name };
	}

	public class GUISkin
	{
		public Font font;
	}

	public static class GUI
	{
		public static Color color = Color.white;
		public static GUISkin skin = new GUISkin();
		public static List<string> drawn = new List<string>();
		internal static HashSet<string> seen = new HashSet<string>(); // each thing is logged the first time a level draws it

		static void Record(string what, Rect r)
		{
			drawn.Add($"{what} {r}");
			if (seen.Add(what)) Host.Log($"draws {what}");
		}
		public static void Label(Rect position, string text) => Record($"label \"{text}\"", position);
		public static void DrawTexture(Rect position, Texture image) => Record($"texture {image?.name}", position);
		public static bool Button(Rect position, string text, GUIStyle style) => Pressed($"button \"{text}\"", position);
		public static bool Button(Rect position, Texture image, GUIStyle style) => Pressed($"button {image?.name}", position);
		static bool Pressed(string what, Rect r)
		{
			Record(what, r);
			// The button is true in the frame of a scripted click inside its rect, while Unity's
			// gives true when the mouse is released over it.
			return Input.click && r.Contains(Input.guiMouse);
		}
	}

	public enum EventType { MouseDown, Repaint }

	public class Event
	{
		public EventType type;
		public int button;
		public static Event current => new Event { type = Input.click ? EventType.MouseDown : EventType.Repaint };
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool click;
		public static HashSet<string> keys = new HashSet<string>();
		internal static Vector3 guiMouse => new Vector3(mousePosition.x, Screen.height - mousePosition.y, 0);
		/// <summary>
		/// Any click counts as any named button here, unlike Unity, where buttons come from the
		/// Input Manager's axes.
		/// </summary>
		public static bool GetButtonDown(string buttonName) => click || keys.Contains(buttonName);
		/// <summary>
		/// True only in the frame of the click or key, unlike Unity, where GetButton and GetKey
		/// stay true while held.
		/// </summary>
		public static bool GetButton(string buttonName) => GetButtonDown(buttonName);
		public static bool GetMouseButtonDown(int button) => click && button == 0;
		public static bool GetKey(string name) => keys.Contains(name);
		public static bool GetKeyDown(string name) => keys.Contains(name);
	}

	public static class Screen
	{
		public static int width = 1024, height = 768;
		public static bool showCursor = true;
		// as in Unity, a new fullscreen mode takes effect at the end of the frame
		static bool full;
		static bool? pendingFull;
		public static bool fullScreen { get => full; set => pendingFull = value; }
		public static void Apply() { if (pendingFull is bool f) full = f; pendingFull = null; }
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; pendingFull = fullscreen; }
	}

	public static class Time
	{
		public static float timeScale = 1, time, step = 0.02f;
		/// <summary>
		/// Fixed here, while Unity measures it each frame.
		/// </summary>
		public static float deltaTime => step * timeScale;
	}

	public static class PlayerPrefs
	{
		public static Dictionary<string, object> values = new Dictionary<string, object>();
		static T Get<T>(string key, T defaultValue) => values.TryGetValue(key, out object v) && v is T t ? t : defaultValue;
		static void Set(string key, object value)
		{
			if (values.TryGetValue(key, out object old) && old.Equals(value)) return; // logged when it changes
			values[key] = value;
			Host.Log($"prefs {key} = {value}");
		}
		public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);
		public static float GetFloat(string key, float defaultValue = 0) => Get(key, defaultValue);
		public static void SetInt(string key, int value) => Set(key, value);
		public static void SetFloat(string key, float value) => Set(key, value);
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static void LoadLevel(string name) { Host.Log($"LoadLevel {name}"); Host.pendingLevel = name; }
		public static void OpenURL(string url) => Host.Log($"OpenURL {url}");
		public static void Quit() { Host.Log("Quit"); Host.quit = true; }
	}

	public static class Debug
	{
		public static void Log(object message) => Host.Log($"Debug.Log {message}");
	}

	public static class Random
	{
		public static System.Random source = new System.Random(0);
		public static int Range(int min, int max) => min >= max ? min : source.Next(min, max);
		public static float Range(float min, float max) => min + source.Next(0, 1000001) / 1000000f * (max - min);
	}
}
