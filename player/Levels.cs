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
		["War_Room"] = WarRoom,
	};

	static void WarRoom()
	{
		warRoom room = Make("warRoom", typeof(warRoom), typeof(AudioSource)).GetComponent<warRoom>();
		room.cloud1 = Make("cloud1");
		room.cloud2 = Make("cloud2");
		// the encyclopedia's display models start inactive: the book turns one on at a time
		foreach (string model in new[] { "orc_soldier1", "orc_soldier2", "armored1", "armored2", "shield1", "shield2", "ogre1", "ogre2", "archer1", "archer2", "dragon1", "dragon2", "dragon3", "heli1", "heli2" })
		{
			GameObject g = Make(model, typeof(Renderer));
			g.active = false;
			typeof(warRoom).GetField(model).SetValue(room, g);
		}
	}
}
