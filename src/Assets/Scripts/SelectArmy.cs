/*
 * Holds the state of an army-selection screen: art and sound references, unit and tool prices,
 * unlock flags, per-slot selection flags and the player's cash. CheckAvailableUnits turns
 * GAME_LEVEL into 0/1 unlock flags and then clears every selection flag. GiveCash refunds the
 * price of one unit or tool, chosen by a numeric ID, into PlayerCash and clears that item's
 * selection flag. Both methods write the same selection flags, so GAME_LEVEL must be set before
 * CheckAvailableUnits runs. Calling CheckAvailableUnits after items were picked clears their flags
 * without giving any cash back.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public partial class SelectArmy : MonoBehaviour
{
	public Texture2D menu_button;
	public Texture2D menu_button_high;
	public AudioClip menus_music;
	public Texture2D tut_rock;
	public int AASS = 100;
	public int AABB = 100;
	public Font myFont;
	public Font myFont2;
	public Font myFont3;
	public Texture2D gameCursor;
	public Texture2D locked_soldier;
	public Texture2D locked_tool;
	public GameObject shield1;
	public GameObject shield2;
	public GameObject shield3;
	public GameObject shield4;
	public GameObject shield5;
	public GameObject shield6;
	public GameObject dragon_left;
	public GameObject dragon_right;
	public GameObject ScoreTable;
	public GameObject MenuTable;
	public GameObject TimeTable;
	public GameObject woodbar;
	public GameObject foreground;
	public int can_render_cursor;
	public int ECRAN_SETUP = 1;
	public Texture2D gui_fundo;
	public int SelectedTab = 2;
	public int miniGame;
	public Texture2D units_shadow;
	public Texture2D upgrades_shadow;
	public Texture2D tools_shadow;
	public Texture2D add;
	public Texture2D addover;
	public Texture2D addclick;
	public Texture2D go;
	public int frame = 1;
	public float timing;
	public int x_light;
	public int y_light;
	public int num_Stuff_selected;
	public Texture2D Archer_1;
	public Texture2D Archer_2;
	public Texture2D Archer_3;
	public Texture2D Axe_0;
	public Texture2D Axe_1;
	public Texture2D Axe_2;
	public Texture2D Axe_3;
	public Texture2D Axe_4;
	public Texture2D Bacamarte_0;
	public Texture2D Bacamarte_1;
	public Texture2D Bacamarte_2;
	public Texture2D Bacamarte_3;
	public Texture2D Bolas_0;
	public Texture2D Bolas_1;
	public Texture2D Bolas_2;
	public Texture2D Bolas_3;
	public Texture2D Knight_0;
	public Texture2D Knight_1;
	public Texture2D Knight_2;
	public Texture2D Knight_3;
	public Texture2D Knight_4;
	public Texture2D Long_0;
	public Texture2D Long_1;
	public Texture2D Long_2;
	public int UnitSelected = 1;
	public int UnitSelectedUpgrade = 11;
	public Texture2D portrait_k0;
	public Texture2D portrait_k2;
	public Texture2D portrait_k3;
	public Texture2D portrait_k4;
	public Texture2D portrait_k5;
	public Texture2D portrait_archer0;
	public Texture2D portrait_archer1;
	public Texture2D portrait_archer2;
	public Texture2D portrait_axe_k0;
	public Texture2D portrait_axe_k2;
	public Texture2D portrait_axe_k3;
	public Texture2D portrait_axe_k4;
	public Texture2D portrait_axe_k5;
	public Texture2D portrait_long0;
	public Texture2D portrait_long1;
	public Texture2D portrait_long2;
	public Texture2D portrait_bac0;
	public Texture2D portrait_bac1;
	public Texture2D portrait_bac2;
	public Texture2D portrait_bac3;
	public Texture2D portrait_bolas0;
	public Texture2D portrait_bolas1;
	public Texture2D portrait_bolas2;
	public Texture2D portrait_bolas3;
	public Texture2D knight_txt;
	public Texture2D axe_txt;
	public Texture2D bolas_txt;
	public Texture2D archer_txt;
	public Texture2D long_txt;
	public Texture2D bacamarte_txt;
	public Texture2D defense;
	public Texture2D long_range;
	public Texture2D close_range;
	public Texture2D refill;
	public Texture2D clock;
	public Texture2D shield;
	public Texture2D shield_tres_quartos;
	public Texture2D shield_meia;
	public Texture2D shield_um_quarto;
	public Texture2D sword;
	public Texture2D sword_tres_quartos;
	public Texture2D sword_meia;
	public Texture2D sword_um_quarto;
	public Texture2D box_selected;
	public Texture2D letsPlay;
	public Texture2D letsPlayClick;
	public Texture2D letsPlayOver;
	public Texture2D portrait_hand;
	public Texture2D portrait_rock;
	public Texture2D portrait_torno;
	public Texture2D portrait_water;
	public Texture2D portrait_bomb;
	/// <summary>
	/// Read only by CheckAvailableUnits, which compares it against fixed thresholds. The default of
	/// 1 unlocks only the simple knight.
	/// </summary>
	public int GAME_LEVEL = 1;
	/// <summary>
	/// GiveCash adds this for ID 1. With no initializer it is 0, so that refund adds nothing unless
	/// a value is assigned elsewhere, for example in the Inspector.
	/// </summary>
	public int price_knight_sword;
	public int price_knight_axe = 300;
	public int price_knight_armor_axe = 400;
	public int price_knight_armor_sword = 350;
	public int price_knight_armor_hammer = 600;
	public int price_archer = 300;
	public int price_archer_armor = 500;
	public int price_archer_armor_helmet = 700;
	public int price_shotgun = 600;
	public int price_double_shotgun = 700;
	public int price_shotgun_helmet = 900;
	public int price_double_shotgun_helmet = 1100;
	public int price_bolas = 1500;
	public int price_bolas_helmet = 1800;
	public int price_bolas_bicudas = 1700;
	public int price_bolas_bicudas_helmet = 2200;
	public int price_axe = 1200;
	public int price_axe_shield = 1400;
	public int price_hammer_shield_helmet = 1800;
	public int price_hammer = 1500;
	public int price_hammer_shield = 1600;
	public int price_longbow = 500;
	public int price_longbow_half_chain = 700;
	public int price_longbow_full_chain = 900;
	public int price_hand = 800;
	public int price_rock = 150;
	public int price_torno = 200;
	public int price_grass = 150;
	public int price_bomb = 300;
	public GameObject menuCASH;
	public Texture2D font0;
	public Texture2D font1;
	public Texture2D font2;
	public Texture2D font3;
	public Texture2D font4;
	public Texture2D font5;
	public Texture2D font6;
	public Texture2D font7;
	public Texture2D font8;
	public Texture2D font9;
	public Texture2D gameMAP;
	public Texture2D Advisor;
	public GameObject menu_fundo;
	public AudioClip musica;
	public AudioClip talk;
	/// <summary>
	/// Unlock flags from here to Bolas_guy_full hold 0 or 1. CheckAvailableUnits sets all of them
	/// from GAME_LEVEL on every call.
	/// </summary>
	public int knight_simple_available;
	public int archer_simple;
	public int knight_simple_with_axe;
	public int knight_armor_with_sword;
	public int knight_armor_with_axe;
	public int knight_armor_with_hammer;
	public int Rock_is_available;
	public int Bacamarte_simple_available;
	public int Axe_guy_Simple;
	public int Axe_guy_Shield;
	public int archer_half_Armor;
	public int Axe_guy_hammer;
	public int archer_full_Armor;
	public int Axe_guy_hammer_shield;
	public int Grass_is_available;
	public int Bombs_is_available;
	public int longbow_guy_is_available;
	public int Bacamarte_double_shotgun;
	public int Axe_guy_full;
	public int Bacamarte_shotgun_helmet;
	public int Torno_is_Available;
	public int Bolas_guy;
	public int longbow_half_armor;
	public int Bacamarte_double_shotgun_helmet;
	public int PickTool;
	public int Bolas_guy_helmet;
	public int longbow_full_armor;
	public int Bolas_guy_picos;
	public int Bolas_guy_full;
	public Texture2D backG;
	public GameObject oFundo;
	public int show_knight;
	public int pg = 1;
	public Texture2D seta_tutorial;
	public Texture2D seta_tutorial2;
	public float time_to_boing;
	public int show_seta;
	public int cannot_click = 1;
	public int play_the_tutorial;
	public int NoRender;
	/// <summary>
	/// Selection flags, each 0 or 1. CheckAvailableUnits and GiveCash only ever write 0 to them.
	/// Several refund IDs share one flag: archers, longbow, shotgun and bolas each have a single
	/// flag, while knights, axe units and tools each have five.
	/// </summary>
	public int archers_can_select;
	public int bolas_can_select;
	public int longbow_can_select;
	public int shotgun_can_select;
	public int knight1_select;
	public int knight2_select;
	public int knight3_select;
	public int knight4_select;
	public int knight5_select;
	public int machado1_select;
	public int machado2_select;
	public int machado3_select;
	public int machado4_select;
	public int machado5_select;
	public int tool1_select;
	public int tool2_select;
	public int tool3_select;
	public int tool4_select;
	public int tool5_select;
	public int minusY = 10;
	public int torch_frame = 1;
	public int count_units_selected;
	public int count_1 = -1;
	public int count_2 = -1;
	public int count_3 = -1;
	public int count_4 = -1;
	public int count_5 = -1;
	public int count_6 = -1;
	public Texture2D knight_b1;
	public Texture2D knight_b2;
	public Texture2D knight_b3;
	public Texture2D knight_b4;
	public Texture2D knight_b5;
	public Texture2D archer_b1;
	public Texture2D archer_b2;
	public Texture2D archer_b3;
	public Texture2D axe_b1;
	public Texture2D axe_b2;
	public Texture2D axe_b3;
	public Texture2D axe_b4;
	public Texture2D axe_b5;
	public Texture2D long_b1;
	public Texture2D long_b2;
	public Texture2D long_b3;
	public Texture2D bacamarte_b1;
	public Texture2D bacamarte_b2;
	public Texture2D bacamarte_b3;
	public Texture2D bacamarte_b4;
	public Texture2D bolas_b1;
	public Texture2D bolas_b2;
	public Texture2D bolas_b3;
	public Texture2D bolas_b4;
	public Texture2D hand_pick_portrait;
	public Texture2D bomb_portrait;
	public Texture2D torno_portrait;
	public Texture2D water_portrait;
	public Texture2D Rock_portrait;
	public int scaleX1;
	public int scaleX2;
	public int scaleX3;
	public int scaleX4;
	public int scaleX5;
	public int scaleX6;
	public float addunit;
	/// <summary>
	/// The starting cash. GiveCash only adds to it, using checked arithmetic.
	/// </summary>
	public int PlayerCash = 200;
	public int Knight_FSM;
	public float talk_count;
	public Texture2D SelectTroops;
	public int render_troops;
	public int profundidade;
	public GameObject TalkingKnight;
	public int ASAX;
	public int ASAY;

	/// <summary>
	/// Rebuilds the unlock flags from scratch and then resets every selection flag. Each threshold
	/// is an independent "&gt;=" test, so unlocks accumulate. At GAME_LEVEL 9 the six knight and
	/// archer entries, bombs, the simple bacamarte and the simple axe unit are set to 1, and
	/// everything else stays 0. A level of 0 or below leaves all flags at 0, and any level above 33
	/// gives the same result as 33.
	/// </summary>
	public virtual void CheckAvailableUnits()
	{
		// Zeroing first means a lower GAME_LEVEL than on a previous call re-locks entries. Without
		// this, flags set earlier would survive.
		knight_simple_available = 0;
		archer_simple = 0;
		knight_simple_with_axe = 0;
		knight_armor_with_sword = 0;
		knight_armor_with_axe = 0;
		knight_armor_with_hammer = 0;
		Rock_is_available = 0;
		Bacamarte_simple_available = 0;
		Axe_guy_Simple = 0;
		Axe_guy_Shield = 0;
		archer_half_Armor = 0;
		Axe_guy_hammer = 0;
		archer_full_Armor = 0;
		Axe_guy_hammer_shield = 0;
		Grass_is_available = 0;
		Bombs_is_available = 0;
		longbow_guy_is_available = 0;
		Bacamarte_double_shotgun = 0;
		Axe_guy_full = 0;
		Bacamarte_shotgun_helmet = 0;
		Torno_is_Available = 0;
		Bolas_guy = 0;
		longbow_half_armor = 0;
		Bacamarte_double_shotgun_helmet = 0;
		PickTool = 0;
		Bolas_guy_helmet = 0;
		longbow_full_armor = 0;
		Bolas_guy_picos = 0;
		Bolas_guy_full = 0;
		// Level 1 is the lowest threshold, so the simple knight is the only entry open at the
		// default level.
		if (GAME_LEVEL >= 1)
		{
			knight_simple_available = 1;
		}
		if (GAME_LEVEL >= 2)
		{
			archer_simple = 1;
		}
		if (GAME_LEVEL >= 3)
		{
			knight_simple_with_axe = 1;
		}
		if (GAME_LEVEL >= 4)
		{
			knight_armor_with_sword = 1;
		}
		if (GAME_LEVEL >= 5)
		{
			knight_armor_with_axe = 1;
		}
		if (GAME_LEVEL >= 6)
		{
			knight_armor_with_hammer = 1;
		}
		if (GAME_LEVEL >= 7)
		{
			// Bombs unlock at level 7, before the simple bacamarte at 8, so the thresholds do not
			// follow the order of the reset list above.
			Bombs_is_available = 1;
		}
		if (GAME_LEVEL >= 8)
		{
			Bacamarte_simple_available = 1;
		}
		if (GAME_LEVEL >= 9)
		{
			Axe_guy_Simple = 1;
		}
		// No threshold uses 10 or 11. Levels 9 to 11 therefore produce identical flags.
		if (GAME_LEVEL >= 12)
		{
			Axe_guy_Shield = 1;
		}
		if (GAME_LEVEL >= 13)
		{
			archer_half_Armor = 1;
		}
		if (GAME_LEVEL >= 14)
		{
			Grass_is_available = 1;
		}
		if (GAME_LEVEL >= 15)
		{
			archer_full_Armor = 1;
		}
		if (GAME_LEVEL >= 16)
		{
			Axe_guy_hammer = 1;
		}
		if (GAME_LEVEL >= 17)
		{
			Axe_guy_hammer_shield = 1;
		}
		if (GAME_LEVEL >= 18)
		{
			PickTool = 1;
		}
		// Level 19 adds nothing, so levels 18 and 19 unlock the same set.
		if (GAME_LEVEL >= 20)
		{
			longbow_guy_is_available = 1;
		}
		if (GAME_LEVEL >= 21)
		{
			Bacamarte_double_shotgun = 1;
		}
		if (GAME_LEVEL >= 22)
		{
			Axe_guy_full = 1;
		}
		if (GAME_LEVEL >= 23)
		{
			Bacamarte_shotgun_helmet = 1;
		}
		if (GAME_LEVEL >= 24)
		{
			Torno_is_Available = 1;
		}
		// No threshold uses 25, so levels 24 and 25 give identical results.
		if (GAME_LEVEL >= 26)
		{
			Bolas_guy = 1;
		}
		if (GAME_LEVEL >= 27)
		{
			longbow_half_armor = 1;
		}
		if (GAME_LEVEL >= 28)
		{
			Bacamarte_double_shotgun_helmet = 1;
		}
		// Rock_is_available is reset near the top but only unlocks here at 29, among the last
		// entries.
		if (GAME_LEVEL >= 29)
		{
			Rock_is_available = 1;
		}
		if (GAME_LEVEL >= 30)
		{
			Bolas_guy_helmet = 1;
		}
		if (GAME_LEVEL >= 31)
		{
			longbow_full_armor = 1;
		}
		if (GAME_LEVEL >= 32)
		{
			Bolas_guy_picos = 1;
		}
		// Level 33 is the highest threshold, and past it every unlock flag is 1.
		if (GAME_LEVEL >= 33)
		{
			Bolas_guy_full = 1;
		}
		// The selection flags are cleared after the unlock pass, for every level. Nothing here
		// refunds PlayerCash for the selections this discards.
		archers_can_select = 0;
		bolas_can_select = 0;
		longbow_can_select = 0;
		shotgun_can_select = 0;
		knight1_select = 0;
		knight2_select = 0;
		knight3_select = 0;
		knight4_select = 0;
		knight5_select = 0;
		machado1_select = 0;
		machado2_select = 0;
		machado3_select = 0;
		machado4_select = 0;
		machado5_select = 0;
		tool1_select = 0;
		tool2_select = 0;
		tool3_select = 0;
		tool4_select = 0;
		tool5_select = 0;
	}

	/// <summary>
	/// Refunds one item: each ID from 1 to 24 (units) and 70 to 74 (tools) adds its matching price
	/// to PlayerCash and clears that item's selection flag. The ifs are independent, but a single
	/// ID can match at most one. Any other ID changes nothing and is only logged. For example, with
	/// PlayerCash 200 and ID 4, cash becomes 700 (200 + price_longbow 500) and longbow_can_select
	/// becomes 0. Nothing checks whether the item was actually selected, so repeated calls with the
	/// same ID add its price each time.
	/// </summary>
	public virtual void GiveCash(int ID)
	{
		if (ID == 1)
		{
			// If the sum exceeds int.MaxValue, checked throws OverflowException before the
			// assignment. PlayerCash and the flag then stay unchanged, and the rest of the method
			// is skipped.
			PlayerCash = checked(PlayerCash + price_knight_sword);
			knight1_select = 0;
		}
		if (ID == 2)
		{
			// Archer IDs 2, 11 and 12 refund different prices but all clear archers_can_select.
			PlayerCash = checked(PlayerCash + price_archer);
			archers_can_select = 0;
		}
		if (ID == 3)
		{
			// The axe unit's IDs 3, 13, 14, 15 and 16 clear machado1_select through
			// machado5_select, one flag each.
			PlayerCash = checked(PlayerCash + price_axe);
			machado1_select = 0;
		}
		if (ID == 4)
		{
			// Longbow IDs 4, 17 and 18 share longbow_can_select.
			PlayerCash = checked(PlayerCash + price_longbow);
			longbow_can_select = 0;
		}
		if (ID == 5)
		{
			// Shotgun IDs 5, 19, 20 and 21 share shotgun_can_select.
			PlayerCash = checked(PlayerCash + price_shotgun);
			shotgun_can_select = 0;
		}
		if (ID == 6)
		{
			// Bolas IDs 6, 22, 23 and 24 share bolas_can_select.
			PlayerCash = checked(PlayerCash + price_bolas);
			bolas_can_select = 0;
		}
		if (ID == 7)
		{
			// Knight IDs 1, 7, 8, 9 and 10 clear knight1_select through knight5_select, one flag
			// each.
			PlayerCash = checked(PlayerCash + price_knight_axe);
			knight2_select = 0;
		}
		if (ID == 8)
		{
			PlayerCash = checked(PlayerCash + price_knight_armor_sword);
			knight3_select = 0;
		}
		if (ID == 9)
		{
			PlayerCash = checked(PlayerCash + price_knight_armor_axe);
			knight4_select = 0;
		}
		if (ID == 10)
		{
			PlayerCash = checked(PlayerCash + price_knight_armor_hammer);
			knight5_select = 0;
		}
		if (ID == 11)
		{
			PlayerCash = checked(PlayerCash + price_archer_armor);
			archers_can_select = 0;
		}
		if (ID == 12)
		{
			PlayerCash = checked(PlayerCash + price_archer_armor_helmet);
			archers_can_select = 0;
		}
		if (ID == 13)
		{
			PlayerCash = checked(PlayerCash + price_axe_shield);
			machado2_select = 0;
		}
		if (ID == 14)
		{
			PlayerCash = checked(PlayerCash + price_hammer);
			machado3_select = 0;
		}
		if (ID == 15)
		{
			PlayerCash = checked(PlayerCash + price_hammer_shield);
			machado4_select = 0;
		}
		if (ID == 16)
		{
			PlayerCash = checked(PlayerCash + price_hammer_shield_helmet);
			machado5_select = 0;
		}
		if (ID == 17)
		{
			PlayerCash = checked(PlayerCash + price_longbow_half_chain);
			longbow_can_select = 0;
		}
		if (ID == 18)
		{
			PlayerCash = checked(PlayerCash + price_longbow_full_chain);
			longbow_can_select = 0;
		}
		if (ID == 19)
		{
			PlayerCash = checked(PlayerCash + price_double_shotgun);
			shotgun_can_select = 0;
		}
		if (ID == 20)
		{
			PlayerCash = checked(PlayerCash + price_shotgun_helmet);
			shotgun_can_select = 0;
		}
		if (ID == 21)
		{
			PlayerCash = checked(PlayerCash + price_double_shotgun_helmet);
			shotgun_can_select = 0;
		}
		if (ID == 22)
		{
			PlayerCash = checked(PlayerCash + price_bolas_bicudas);
			bolas_can_select = 0;
		}
		if (ID == 23)
		{
			PlayerCash = checked(PlayerCash + price_bolas_helmet);
			bolas_can_select = 0;
		}
		if (ID == 24)
		{
			PlayerCash = checked(PlayerCash + price_bolas_bicudas_helmet);
			bolas_can_select = 0;
		}
		// Runs for every ID, including unmatched ones, after the unit checks and before the tool
		// checks. A unit refund is logged after it is applied, and a tool refund before.
		Debug.Log(ID);
		if (ID == 70)
		{
			// Tool IDs 70 to 74 map in order to hand, rock, torno, grass and bomb prices, clearing
			// tool1_select to tool5_select. For example, ID 71 adds price_rock 150.
			PlayerCash = checked(PlayerCash + price_hand);
			tool1_select = 0;
		}
		if (ID == 71)
		{
			PlayerCash = checked(PlayerCash + price_rock);
			tool2_select = 0;
		}
		if (ID == 72)
		{
			PlayerCash = checked(PlayerCash + price_torno);
			tool3_select = 0;
		}
		if (ID == 73)
		{
			PlayerCash = checked(PlayerCash + price_grass);
			tool4_select = 0;
		}
		if (ID == 74)
		{
			PlayerCash = checked(PlayerCash + price_bomb);
			tool5_select = 0;
		}
	}
}
