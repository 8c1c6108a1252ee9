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
		["resume_stage"] = Battle,
		["Game_Final"] = Battle,
		["RPG_map"] = Battle,
		["RPG_tuto_2"] = Battle,
		["RPG_intro_4"] = Battle,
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

	// the battle: one object with the battle and the shop, found by its tag; audio2; the orc prefabs with their movers
	static void Battle()
	{
		GameObject battle = Make("ingame_buttons", typeof(ingame_buttons), typeof(SelectArmy), typeof(AudioSource));
		battle.tag = "Finish";
		ingame_buttons game = battle.GetComponent<ingame_buttons>();
		game.audio2 = Make("audio2", typeof(AudioSource), typeof(audioBackup));
		game.orcSoldier = Orc("orcSoldier", typeof(moveOrcSoldier), 1000);
		game.orcSoldierElite = Orc("orcSoldierElite", typeof(moveOrcSoldier), 1000);
		game.HeavyOrc = Orc("HeavyOrc", typeof(moveShieldOrc), 800);
		game.HeavyOrcElite = Orc("HeavyOrcElite", typeof(moveShieldOrc), 800);
		game.ArmoredOrc = Orc("ArmoredOrc", typeof(moveArmorOrc), 3600);
		game.ArmoredOrcElite = Orc("ArmoredOrcElite", typeof(moveArmorOrc), 3600);
		game.Ogre = Orc("Ogre", typeof(moveOgre), 5000);
		game.OgreBlack = Orc("OgreBlack", typeof(moveOgre), 5000);
		game.Dragon = Orc("Dragon", typeof(moveDragon), 8000);
		game.DragonElite1 = Orc("DragonElite1", typeof(moveDragon), 8200);
		game.DragonElite2 = Orc("DragonElite2", typeof(moveDragon), 8200);
		game.OrcArcher = Orc("OrcArcher", typeof(moveArcher), 800);
		game.OrcArcherElite = Orc("OrcArcherElite", typeof(moveArcher), 800);
		game.OrcDaVinci = Orc("OrcDaVinci", typeof(moveDaVinci), 800);
		game.OrcDaVinciElite = Orc("OrcDaVinciElite", typeof(moveDaVinci), 800);
	}

	// an orc prefab tagged "Orc", with its mover and its starting damage
	static GameObject Orc(string name, Type mover, int damage)
	{
		GameObject orc = Asset(name, mover, typeof(Renderer));
		orc.tag = "Orc";
		Component m = orc.GetComponent(mover);
		mover.GetField("theDamage").SetValue(m, damage);
		mover.GetField("originalDamage").SetValue(m, damage);
		return orc;
	}
}
