// The player's levels: each builder creates what that level's scene held, and no more.
using System;
using System.Collections.Generic;
using UnityEngine;

public static partial class Player
{
	public static readonly Dictionary<string, Action> Levels = new Dictionary<string, Action>
	{
		["logos"] = () => Make("logos", typeof(logos)),
		["begin"] = () => Make("logos", typeof(logos)),
		["title_screen_slide"] = () => Make("main_menu", typeof(main_menu), typeof(AudioSource)),
		["Main Menu"] = () => Make("main_menu", typeof(main_menu), typeof(AudioSource)),
		["Intro_The_Game"] = () => Make("video", typeof(video), typeof(AudioSource)),
		["Exit_The_Game"] = () => Make("buyme", typeof(buyme), typeof(AudioSource)),
		["end"] = () => Make("end", typeof(end)),
	};
}
