// The start: a short console program that does the host's part for the game's scripts. It builds a level,
// runs its frames on a fixed step, feeds the scripted mouse and keys, and prints the events and the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static partial class Player
{
	/// <summary>
	/// Field types that Load fills with a placeholder named after the field when a level leaves
	/// them null.
	/// </summary>
	static readonly Type[] Blanks = { typeof(Texture2D), typeof(Texture), typeof(AudioClip), typeof(Font), typeof(Material), typeof(MovieTexture), typeof(GameObject), typeof(Transform) };

	public static int Main(string[] args)
	{
		Host.print = Console.WriteLine;
		return Run(args);
	}

	// runs the player with the given arguments; returns 0, or 1 when a level has no builder
	public static int Run(params string[] args)
	{
		float seconds = 10;
		string prefs = null;
		int seed = 0;
		var inputs = new List<(float at, string kind, string what)>();
		// args[0] names the level. Options follow as name/value pairs, and a last option name with
		// no value after it is ignored.
		for (int i = 1; i + 1 < args.Length; i += 2)
		{
			string v = args[i + 1];
			switch (args[i])
			{
				case "--seconds": seconds = Num(v); break;
				case "--prefs": prefs = v; break;
				case "--seed": seed = int.Parse(v); break;
				case "--click": case "--move": case "--key":
					// The value is "what@seconds", split at the last '@' so that "what" may itself
					// hold one. A value without any '@' makes Substring(0, -1) throw.
					int at = v.LastIndexOf('@');
					inputs.Add((Num(v.Substring(at + 1)), args[i].Substring(2), v.Substring(0, at)));
					break;
				default: throw new ArgumentException($"unknown option {args[i]}");
			}
		}
		// Reset clears PlayerPrefs and the clock, so it must run before the seed is set and the
		// prefs file is loaded.
		Reset();
		UnityEngine.Random.source = new System.Random(seed);
		if (prefs != null && File.Exists(prefs)) LoadPrefs(prefs);
		bool known = Load(args[0]);
		known = known && Advance(seconds - Host.clock, inputs);
		if (known) PrintScreen();
		if (prefs != null) SavePrefs(prefs);
		return known ? 0 : 1;
	}

	// runs the frames for the given seconds with the scripted input; false when a loaded level has no builder
	public static bool Advance(float seconds, List<(float at, string kind, string what)> inputs = null)
	{
		float end = Host.clock + seconds;
		// The 1e-4 slack absorbs the rounding from summing Time.step. Without it, the clock can
		// sit just below the end and run one extra frame.
		while (Host.clock < end - 1e-4f && !Host.quit)
		{
			// Clicks and keys last a single frame. The mouse position stays where it was until the
			// next move or click.
			Input.click = false;
			Input.keys.Clear();
			// An input is fed in the one frame whose step covers its time. A time the clock has
			// already passed is never fed.
			foreach (var input in (inputs ?? new()).Where(x => x.at >= Host.clock - 1e-4f && x.at < Host.clock + Time.step - 1e-4f))
			{
				if (input.kind == "key") { Input.keys.Add(input.what); continue; }
				float[] p = input.what.Split(',').Select(Num).ToArray();
				// Scripts give y from the top, and Input counts it from the bottom. On a 768-high
				// screen, y 100 becomes 668.
				Input.mousePosition = new Vector3(p[0], Screen.height - p[1], 0);
				Input.click |= input.kind == "click";
			}
			Host.Frame();
			Host.clock += Time.step;
			// The old level's screen is printed before Load clears it for the new level.
			if (Host.pendingLevel != null)
			{
				PrintScreen();
				if (!Load(Host.pendingLevel)) return false;
			}
		}
		return true;
	}

	static float Num(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	static void Reset()
	{
		Host.Clear();
		Host.objects.Clear();
		Host.events.Clear();
		Host.clock = 0;
		Host.quit = false;
		Host.pendingLevel = null;
		Time.time = 0;
		Time.timeScale = 1;
		PlayerPrefs.values.Clear();
		Input.mousePosition = new Vector3();
		Screen.showCursor = true;
		Screen.fullScreen = false; // a run starts windowed
		Screen.Apply();
		GUI.drawn.Clear();
	}

	static bool Load(string level)
	{
		Host.pendingLevel = null;
		Host.Clear();
		if (!Levels.TryGetValue(level, out Action build))
		{
			Host.Log($"no level {level} in this player: the run ends");
			return false;
		}
		build();
		// Placeholders are shared within one level only.
		blanks.Clear();
		// This walks a copy, so objects made while filling blanks are not walked. Fields are taken
		// from each script class down to MonoBehaviour, and only null ones are filled.
		foreach (GameObject o in Host.objects.ToArray())
			foreach (Component k in o.Components)
				for (Type t = k.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
						if (Blanks.Contains(f.FieldType) && f.GetValue(k) == null) f.SetValue(k, Blank(f.FieldType, f.Name));
		Application.loadedLevelName = level;
		Host.Log($"level {level} loaded");
		return true;
	}

	// missing art is a blank placeholder named after the field; fields of one name share it, as in a scene
	static readonly Dictionary<(Type, string), object> blanks = new Dictionary<(Type, string), object>();
	static object Blank(Type type, string name)
	{
		if (!blanks.TryGetValue((type, name), out object blank)) blanks[(type, name)] = blank = NewBlank(type, name);
		return blank;
	}

	static object NewBlank(Type type, string name)
	{
		if (type == typeof(Transform)) return Asset(name).transform;
		if (type == typeof(GameObject)) return Asset(name, typeof(Renderer), typeof(AudioSource), typeof(Animation));
		// A field of type Texture gets a Texture2D.
		UnityEngine.Object blank = (UnityEngine.Object)Activator.CreateInstance(type == typeof(Texture) ? typeof(Texture2D) : type);
		blank.name = name;
		return blank;
	}

	// a GameObject of the level, with components of the given types
	public static GameObject Make(string name, params Type[] types)
	{
		GameObject go = new GameObject(name);
		foreach (Type t in types) go.AddComponent(t);
		return go;
	}

	// a prefab: an asset that is not found, updated or drawn; its clones are
	public static GameObject Asset(string name, params Type[] types)
	{
		GameObject go = Make(name, types);
		go.asset = true;
		return go;
	}

	static void PrintScreen()
	{
		Out($"[{Host.clock:0.00}] screen of {Application.loadedLevelName}:");
		foreach (string d in GUI.drawn) Out("  " + d);
		foreach (GameObject o in Host.objects.Where(o => o.active && !o.asset))
			Out($"  object {o.name} [{o.tag}] {o.transform.position}");
	}

	static void Out(string line) { Host.events.Add(line); Host.print(line); }

	static void LoadPrefs(string path)
	{
		// Each line is a tab-separated key, type and value. Lines without exactly three parts are
		// skipped, and a repeated key keeps its last value.
		foreach (string[] f in File.ReadAllLines(path).Select(l => l.Split('\t')).Where(f => f.Length == 3))
			PlayerPrefs.values[f[0]] = f[1] == "int" ? int.Parse(f[2]) : f[1] == "float" ? Num(f[2]) : (object)f[2];
	}

	/// <summary>
	/// Values are written in the invariant culture so that LoadPrefs reads floats back unchanged.
	/// </summary>
	static void SavePrefs(string path) => File.WriteAllLines(path, PlayerPrefs.values.Select(p =>
		$"{p.Key}\t{(p.Value is int ? "int" : p.Value is float ? "float" : "string")}\t{Convert.ToString(p.Value, CultureInfo.InvariantCulture)}"));
}
