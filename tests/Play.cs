using System.IO;
using UnityEngine;

// runs the player as the README does and hands back what it printed
static class Play
{
	public static string Log(params string[] args)
	{
		Player.Run(args);
		return string.Join("\n", Host.events);
	}

	// a saved game for --prefs: "key type value" per line
	public static string Prefs(params string[] rows)
	{
		string path = Path.GetTempFileName();
		// The file is tab-separated, and every space becomes a tab, including spaces inside
		// values.
		File.WriteAllLines(path, System.Array.ConvertAll(rows, r => r.Replace(' ', '\t')));
		return path;
	}
}
