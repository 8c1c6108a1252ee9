/*
 * draws the shop every GUI pass and turns clicks into buys, refunds and the start of the level.
 * OnGUI picks three parallel arrays for the chosen tab and draws them as a grid. A click on an
 * unlocked entry goes to BuyUnit, which fills the first empty slot (-1 marks empty) only if
 * MakeMath leaves PlayerCash at zero or above.
 */
using UnityEngine;

public partial class SelectArmy : MonoBehaviour {

	public virtual void  setminigame_true (){
		miniGame = 1;
	}

	public virtual void  setminigame_false (){
		miniGame = 0;
	}

	// the shop's screen: three tabs of what the level has unlocked, the six slots, the cash and "let's play"
	public virtual void OnGUI (){
		// nothing is drawn or clickable while ECRAN_SETUP is 0 or NoRender is 1
		if(ECRAN_SETUP == 0 || NoRender == 1){
			return;
		}
		GUI.DrawTexture(new Rect(0, 0, 1024, 768), gui_fundo);
		// tab buttons only set SelectedTab; the arrays are chosen further down in the same pass
		if(GUI.Button(new Rect(40, 150, 150, 70), units_shadow, "")){ SelectedTab = 1; }
		if(GUI.Button(new Rect(40, 230, 150, 70), upgrades_shadow, "")){ SelectedTab = 2; }
		if(GUI.Button(new Rect(40, 310, 150, 70), tools_shadow, "")){ SelectedTab = 3; }
		int[] codes; // what MakeMath charges for
		int[] ids; // what the slots hold
		int[] available;
		if(SelectedTab == 2){
			codes = new int[]{11, 12, 13, 14, 21, 22, 31, 32, 33, 34, 41, 42, 51, 52, 53, 61, 62, 63};
			// in this tab the slot id differs from the charged code, e.g. code 11 is stored in a
			// slot as 7
			ids = new int[]{7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24};
			available = new int[]{knight_simple_with_axe, knight_armor_with_sword, knight_armor_with_axe, knight_armor_with_hammer,
				archer_half_Armor, archer_full_Armor, Axe_guy_Shield, Axe_guy_hammer, Axe_guy_hammer_shield, Axe_guy_full,
				longbow_half_armor, longbow_full_armor, Bacamarte_double_shotgun, Bacamarte_shotgun_helmet, Bacamarte_double_shotgun_helmet,
				Bolas_guy_picos, Bolas_guy_helmet, Bolas_guy_full};
		}else if(SelectedTab == 3){
			codes = new int[]{70, 71, 72, 73, 74};
			ids = codes;
			available = new int[]{PickTool, Rock_is_available, Torno_is_Available, Grass_is_available, Bombs_is_available};
		}else{
			// any tab but 2 or 3 lands here, so the units tab is the default
			codes = new int[]{1, 2, 3, 4, 5, 6};
			ids = codes;
			available = new int[]{knight_simple_available, archer_simple, Axe_guy_Simple, longbow_guy_is_available, Bacamarte_simple_available, Bolas_guy};
		}
		for(int i = 0; i < codes.Length; i++){
			// six per row at a 100 px pitch: i = 7 gives column 1, row 1, so x 330, y 250
			Rect r = new Rect(230 + 100 * (i % 6), 150 + 100 * (i / 6), 90, 90);
			if(available[i] == 0){
				// codes below 70 are soldiers, 70 to 74 are tools, and each gets its own locked
				// picture
				GUI.DrawTexture(r, codes[i] < 70 ? locked_soldier : locked_tool);
			}else if(GUI.Button(r, "unit " + codes[i], "") && cannot_click == 0){
				BuyUnit(codes[i], ids[i]);
			}
		}
		// a filled slot passes its id to GiveCash, becomes empty again and lowers the selected
		// count
		if(GUI.Button(new Rect(205, -2, 89.6f, 89.6f), "", "") && count_1 != -1){ GiveCash(count_1); count_1 = -1; count_units_selected--; }
		if(GUI.Button(new Rect(310, -2, 92, 92), "", "") && count_2 != -1){ GiveCash(count_2); count_2 = -1; count_units_selected--; }
		if(GUI.Button(new Rect(417, -2, 92, 92), "", "") && count_3 != -1){ GiveCash(count_3); count_3 = -1; count_units_selected--; }
		if(GUI.Button(new Rect(521, -2, 92, 92), "", "") && count_4 != -1){ GiveCash(count_4); count_4 = -1; count_units_selected--; }
		if(GUI.Button(new Rect(625, -2, 92, 92), "", "") && count_5 != -1){ GiveCash(count_5); count_5 = -1; count_units_selected--; }
		if(GUI.Button(new Rect(730, -2, 92, 92), "", "") && count_6 != -1){ GiveCash(count_6); count_6 = -1; count_units_selected--; }
		Render_count1();
		Render_count2();
		Render_count3();
		Render_count4();
		Render_count5();
		Render_count6();
		PrintData(PlayerCash);
		if(play_the_tutorial == 1){
			PlayTutorial();
		}
		if(GUI.Button(new Rect(774, 650, 230, 100), letsPlay, "") && cannot_click == 0){
			Start_the_game(GAME_LEVEL);
			SetEcra_Zero();
		}
	}

	// buys into the first free slot: no seventh unit, no unit twice, no debt
	public virtual void BuyUnit (int code, int id){
		// first slot still at -1, or 0 when all six are filled
		int slot = count_1 == -1 ? 1 : count_2 == -1 ? 2 : count_3 == -1 ? 3 : count_4 == -1 ? 4 : count_5 == -1 ? 5 : count_6 == -1 ? 6 : 0;
		// also refused when check_count_2 returns 1 or slot 2 already holds this id
		if(slot == 0 || check_count_2(id) == 1 || count_2 == id){
			return;
		}
		int tab = SelectedTab;
		int cash = PlayerCash;
		UnitSelected = code;
		// MakeMath runs with SelectedTab at 5 and UnitSelected set, then the real tab is put back
		SelectedTab = 5;
		MakeMath();
		SelectedTab = tab;
		// a purchase that leaves PlayerCash negative restores the saved cash and fills no slot
		if(PlayerCash < 0){
			PlayerCash = cash;
			return;
		}
		if(slot == 1){ count_1 = id; }
		else if(slot == 2){ count_2 = id; }
		else if(slot == 3){ count_3 = id; }
		else if(slot == 4){ count_4 = id; }
		else if(slot == 5){ count_5 = id; }
		else { count_6 = id; }
		count_units_selected++;
		// during the tutorial, a buy advances pg only from page 6 or 9
		if(play_the_tutorial == 1 && (pg == 6 || pg == 9)){
			pg++;
		}
	}

}
