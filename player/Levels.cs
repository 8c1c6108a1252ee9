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
		GameObject battle = Make("ingame_buttons", typeof(ingame_buttons), typeof(SelectArmy), typeof(Mapa), typeof(AudioSource));
		battle.tag = "Finish";
		ingame_buttons game = battle.GetComponent<ingame_buttons>();
		score = Asset("MakeScore", typeof(Renderer), typeof(move_score));
		smoke = Asset("smoke", typeof(Renderer), typeof(ScaleUp));
		smoke.GetComponent<ScaleUp>().nuvem = Asset("nuvem", typeof(Renderer), typeof(nuvem));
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
		// the minigames: anvils over the five holes, the moles they squash, the barrel and the orcs it must avoid
		float[] holes = { 7.515f, 2.672f, -1.55f, -6.13f, -10.1f };
		for (int i = 0; i < 5; i++)
		{
			GameObject anvil = Make("anvil" + (i + 1), typeof(Renderer), typeof(Collider));
			anvil.transform.position = new Vector3(holes[i], 10.069f, 23.954f);
			anvil.GetComponent<Collider>().isTrigger = true;
			typeof(ingame_buttons).GetField("anvil" + (i + 1)).SetValue(game, anvil);
		}
		game.orc_wack_mole = Mole("orc_wack_mole", "Dragon");
		game.knight_wack_mole = Mole("knight_wack_mole", "Troll");
		game.ourBarrelGuy = Make("ourBarrelGuy", typeof(Renderer), typeof(Collider), typeof(myBarrel));
		game.ourBarrelGuy.GetComponent<Collider>().isTrigger = true;
		game.ourBarrelGuy.GetComponent<Collider>().size = new Vector3(2.61f, 3.76f, 20); // one step of the barrel
		game.ourBarrelGuy.active = false;
		foreach (string name in new[] { "orc_left1", "orc_left2", "orc_right1", "orc_right2" })
			typeof(ingame_buttons).GetField(name).SetValue(game, Asset(name, typeof(Renderer), typeof(Collider)));
		// the map briefing: its orc, its knight and its drifting clouds
		Mapa map = battle.GetComponent<Mapa>();
		map.OrcWalk = Make("OrcWalk", typeof(Renderer));
		map.Knight = Make("Knight", typeof(Renderer), typeof(knight_menu));
		map.nuvem1 = Make("nuvem1", typeof(Renderer), typeof(move_nuvens));
		map.nuvem2 = Make("nuvem2", typeof(Renderer), typeof(move_nuvens));
		// scenery the code puts nowhere: honey, the mouse follower, the drop with its frames, wait
		Make("mel", typeof(Renderer), typeof(mel));
		Make("cube", typeof(Renderer), typeof(cube_follow)).GetComponent<cube_follow>().MainCamera = game.MainCamera = Make("MainCamera", typeof(Camera)).GetComponent<Camera>();
		water drop = Make("water", typeof(Renderer), typeof(water)).GetComponent<water>();
		for (int i = 1; i <= 6; i++) typeof(water).GetField("gota" + i).SetValue(drop, Make("gota" + i, typeof(Renderer)));
		Make("wait", typeof(wait));
		// the defenders, each with its script, and the shots they fire
		GameObject arrow = Unit("arqueiro_shot", typeof(arqueiro_shot), "HitDamage", 500);
		GameObject heavyArrow = Unit("arqueiro_shotHeavy", typeof(arqueiro_shotHeavy), "HitDamage", 500);
		GameObject ball = Unit("bolas_shot", typeof(bolas_shot), "HitDamage", 500);
		GameObject longArrow = Unit("longbow_shot", typeof(longbow_shot), "HitDamage", 600);
		foreach (string name in new[] { "humano_bacamarte", "humano_shotgun_bacamarte", "humano_helmet_bacamarte", "humano_shotgun_helmet_bacamarte" })
			typeof(ingame_buttons).GetField(name).SetValue(game, Unit(name, typeof(Bacamarte_Shooting), "Shoot", arrow));
		foreach (string name in new[] { "longbow", "longbow_chainmail", "longbow_chainmailfull" })
			typeof(ingame_buttons).GetField(name).SetValue(game, Unit(name, typeof(longbow_Shooting), "Shoot", longArrow));
		foreach (string name in new[] { "gajo_das_bolas", "gajo_das_bolas_horns", "gajo_das_bolas_helmet", "gajo_das_bolas_helmet_horns" })
			typeof(ingame_buttons).GetField(name).SetValue(game, Unit(name, typeof(Bolas_ShootingPicos), "Shoot", ball));
		game.arqueiro = Unit("arqueiro", typeof(arqueiro_Shooting), "Shoot", arrow);
		game.arqueiro_golden = Unit("arqueiro_golden", typeof(arqueiro_ShootingHeavy), "Shoot", heavyArrow);
		game.arqueiro_golden_helmet = Unit("arqueiro_golden_helmet", typeof(arqueiro_ShootingHeavy), "Shoot", heavyArrow);
		foreach (string name in new[] { "knight", "knight_axe", "knight_golden_axe", "knight_golden_sword", "knight_golden_hammer", "machado", "machado_shield", "machado_hammer", "machado_hammer_shield", "machado_helmet_shield" })
			typeof(ingame_buttons).GetField(name).SetValue(game, Unit(name, typeof(colisions_closeCombat), "CloseCombat", 200, "myUnit", name.StartsWith("knight") ? 4 : 6));
		game.bomb = Unit("bomb", typeof(Bomb));
		game.the_rock = Unit("the_rock", typeof(colisions_rock), "Damage", 20000);
	}

	// a whack-a-mole prefab: squashed (anvil.cs, by its own tag) by an anvil that reaches it risen out of its hole
	static GameObject Mole(string name, string tag)
	{
		GameObject mole = Asset(name, typeof(Renderer), typeof(Collider), typeof(anvil));
		mole.tag = tag;
		mole.GetComponent<Collider>().size = new Vector3(2, 14, 4);
		mole.GetComponent<anvil>().MakeScore = score;
		return mole;
	}

	// a defender or shot prefab tagged "Unit" with its script and the values its prefab holds
	static GameObject Unit(string name, Type script, params object[] values)
	{
		GameObject unit = Asset(name, script, typeof(Renderer));
		unit.tag = "Unit";
		for (int i = 0; i < values.Length; i += 2) script.GetField((string)values[i]).SetValue(unit.GetComponent(script), values[i + 1]);
		return unit;
	}

	// the orcs' score popup and burning smoke (ScaleUp, puffing nuvem clones), shared by every orc prefab
	static GameObject score, smoke;

	// an orc prefab tagged "Orc", with its mover, its starting damage, its score popup and its smoke
	static GameObject Orc(string name, Type mover, int damage)
	{
		GameObject orc = Asset(name, mover, typeof(Renderer));
		orc.tag = "Orc";
		Component m = orc.GetComponent(mover);
		mover.GetField("MakeScore").SetValue(m, score);
		foreach (string burn in new[] { "Heavy_Burn", "Dragon_Burn" })
			mover.GetField(burn)?.SetValue(m, smoke);
		mover.GetField("theDamage").SetValue(m, damage);
		mover.GetField("originalDamage").SetValue(m, damage);
		return orc;
	}
}
