/*
 * Maps fixed integer keys to strings, grouped below as input, preference and level names, member
 * names handed to the runtime, messages and tags, and labels. The dictionary is filled once, when
 * the class is first used, and is only read after that. cu is the single way to read it.
 */
using System.Collections.Generic;

// The game's obfuscated string table: each number stands for the string that the plain code elsewhere uses in
// the same place. Text that no code gives evidence for is a visible placeholder saying what it stands for.
public static class c
{
	/// <summary>
	/// Filled by a collection initializer, so each entry goes through Add. A key written twice
	/// would throw while the class initializes, and every later use of c would then fail with
	/// TypeInitializationException. Values may repeat; only keys must be unique.
	/// </summary>
	static readonly Dictionary<int, string> strings = new Dictionary<int, string>
	{
		// input, prefs and levels
		{ 1381213589, "Fire1" },
		{ 1381172396, "n" }, // the cheat key that ends a level: no evidence for its name
		{ 1381213335, "Game_Volume" },
		{ 1381213381, "Sound_Volume" },
		{ 1381214886, "FullscreenD" },
		{ 1381173116, "grid_var" },
		{ 1381214065, "ASASASASAASD" },
		{ 1381214056, "ASASASASAASD1" },
		{ 1381214384, "resume_stage" },
		{ 1381214055, "Main Menu" },
		// members handed to the runtime
		{ 1381225036, "transform" },
		{ 1381225084, "position" },
		{ 1381172388, "localScale" },
		{ 1381225406, "x" },
		{ 1381225437, "y" },
		{ 1381225360, "z" },
		{ 1381225069, "op_Addition" },
		{ 1381172491, "volume" },
		{ 1381186029, "Stop" },
		// messages, tags, objects and styles
		{ 1381187345, "PlayOne" },
		{ 1381172720, "setVolume" },
		{ 1381172704, "One shot audio" },
		{ 1381172031, "coin" },
		{ 1381212571, "OrcRainButtons" },
		{ 1381225013, "Finish" },
		{ 1381224996, "Orc" },
		{ 1381187107, "Unit" },
		{ 1381187098, "Add_Score" },
		{ 1381185661, "Arrow_Shoot" },
		{ 1381187287, "[orc archer: start animation]" },
		{ 1381187126, "[orc archer: walk animation]" },
		{ 1381185818, "[orc archer: shoot animation]" },
		{ 1381187166, "[orc archer: reload animation]" },
		{ 1381225410, "[orc archer: burning message]" },
		{ 1381185900, "Hide_Level" },
		{ 1381185907, "Show_Level" },
		{ 1381187217, "[map orc: start position]" },
		{ 1381187201, "[map orc: walk target]" },
		{ 1381187248, "[map orc: fight]" },
		{ 1381187233, "FightKnight" },
		// labels
		{ 1381214878, "Sound" },
		{ 1381214851, "Music" },
		{ 1381214896, "Fullscreen" },
		{ 1381172620, "[new unit title]" },
		{ 1381172669, "[new unit subtitle]" },
		{ 1381172653, "[new upgrade subtitle]" },
		{ 1381172703, "[new war tool title]" },
		{ 1381172684, "[new war tool subtitle]" },
		{ 1381214933, "[credits title]" },
		{ 1381214918, "[credits heading 1]" },
		{ 1381214964, "[credits heading 2]" },
		{ 1381214749, "[credits heading 3]" },
		{ 1381214776, "[credits heading 4]" },
		{ 1381214774, "[credits heading 5]" },
		{ 1381214754, "[credits heading 6]" },
		{ 1381214814, "[credits heading 7]" },
		{ 1381214797, "[credits name: lead 1]" },
		{ 1381214832, "[credits name: lead 2]" },
		{ 1381215129, "[credits name 3]" },
		{ 1381215118, "[credits name 4]" },
		{ 1381215155, "[credits name 5]" },
		{ 1381215141, "[credits name 6]" },
		{ 1381215171, "[credits name 7]" },
		{ 1381215217, "[credits name 8]" },
		{ 1381215001, "[credits name 9]" },
		{ 1381214983, "[credits name 10]" },
		{ 1381215018, "[credits name 11]" },
		{ 1381215071, "[credits name 12]" },
		{ 1381215053, "[credits name 13]" },
		{ 1381215082, "[credits name 14]" },
		{ 1381214360, "[credits name 15]" },
		{ 1381212522, "[ending caption: pages 1-2]" },
		{ 1381213875, "[ending caption: pages 3-4]" },
		{ 1381213946, "[ending caption: the toast]" },
		{ 1381213759, "[ending caption: scene 1]" },
		{ 1381213790, "[ending caption: scene 2]" },
		{ 1381213822, "[ending caption: scene 3]" },
		{ 1381214104, "[ending caption: scene 4]" },
		{ 1381214084, "[ending caption: scene 5]" },
		{ 1381214117, "[ending caption: scene 6]" },
		{ 1381214144, "[ending caption: black page]" },
		{ 1381213979, "[ending caption: orc map]" },
		{ 1381214001, "[ending caption: the axe]" },
	};

	/// <summary>
	/// Looks the number up as an exact key and returns its string as stored, with no fallback. A
	/// number absent from the table throws KeyNotFoundException instead of giving null or an empty
	/// string. For example, cu(1381225013) returns "Finish", while cu(0) throws.
	/// </summary>
	public static string cu(int number)
	{
		return strings[number];
	}
}
