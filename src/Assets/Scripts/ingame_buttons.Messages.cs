/*
 * Handles messages that other objects send to this class, and most of them just pass one audio
 * clip to audio2 through SendMessage("UI_stuff", clip). Cancel_Placement plays an error clip and
 * then moves a fixed list of transforms to x=100, y=40 (some to y=40.03), leaving each z as it
 * was. The other handlers update shared counters: TotalCash, the three unit caps, the five
 * ActiveHumans rows and current_fly_orcs. Add_ArmoredOrc spawns an armored orc or an elite one
 * into one of five rows. ClearArrayX and ClearArrayY share positX, so the X call must come before
 * the Y call.
 */
using System;
public partial class ingame_buttons : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Resets every listed object to the same spot, x=100 and y=40, and gives the one error sound.
    /// The z of each object stays as it was.
    /// </summary>
    public virtual void Cancel_Placement()
    {
		// The error clip is sent before any object moves, so it plays even if a later line throws
		// on a missing reference.
		audio2.SendMessage("UI_stuff", error_audio);
		int shieldx = 100;
		// Vector3 is a struct, so transform.position returns a copy. Each axis is changed on a
		// local copy and written back, because assigning transform.position.x directly does not
		// compile. Each object therefore takes two read-modify-write steps, one for x and one for
		// y.
		UnityEngine.Vector3 set01_machado_shield_trans = machado_shield_trans.transform.position;
		set01_machado_shield_trans.x = shieldx;
		machado_shield_trans.transform.position = set01_machado_shield_trans;
		int shieldy = 40;
		UnityEngine.Vector3 set02_machado_shield_trans = machado_shield_trans.transform.position;
		set02_machado_shield_trans.y = shieldy;
		machado_shield_trans.transform.position = set02_machado_shield_trans;
		int hammerx = 100;
		UnityEngine.Vector3 set03_machado_hammer_trans = machado_hammer_trans.transform.position;
		set03_machado_hammer_trans.x = hammerx;
		machado_hammer_trans.transform.position = set03_machado_hammer_trans;
		int hammery = 40;
		UnityEngine.Vector3 set04_machado_hammer_trans = machado_hammer_trans.transform.position;
		set04_machado_hammer_trans.y = hammery;
		machado_hammer_trans.transform.position = set04_machado_hammer_trans;
		int hammer_shieldx = 100;
		UnityEngine.Vector3 set05_machado_hammer_shield_trans = machado_hammer_shield_trans.transform.position;
		set05_machado_hammer_shield_trans.x = hammer_shieldx;
		machado_hammer_shield_trans.transform.position = set05_machado_hammer_shield_trans;
		int hammer_shieldy = 40;
		UnityEngine.Vector3 set06_machado_hammer_shield_trans = machado_hammer_shield_trans.transform.position;
		set06_machado_hammer_shield_trans.y = hammer_shieldy;
		machado_hammer_shield_trans.transform.position = set06_machado_hammer_shield_trans;
		int helmet_shieldx = 100;
		UnityEngine.Vector3 set07_machado_helmet_shield_trans = machado_helmet_shield_trans.transform.position;
		set07_machado_helmet_shield_trans.x = helmet_shieldx;
		machado_helmet_shield_trans.transform.position = set07_machado_helmet_shield_trans;
		int helmet_shieldy = 40;
		UnityEngine.Vector3 set08_machado_helmet_shield_trans = machado_helmet_shield_trans.transform.position;
		set08_machado_helmet_shield_trans.y = helmet_shieldy;
		machado_helmet_shield_trans.transform.position = set08_machado_helmet_shield_trans;
		int golden_archerx = 100;
		UnityEngine.Vector3 set09_arqueiro_golden_trans = arqueiro_golden_trans.transform.position;
		set09_arqueiro_golden_trans.x = golden_archerx;
		arqueiro_golden_trans.transform.position = set09_arqueiro_golden_trans;
		int golden_archery = 40;
		UnityEngine.Vector3 set0A_arqueiro_golden_trans = arqueiro_golden_trans.transform.position;
		set0A_arqueiro_golden_trans.y = golden_archery;
		arqueiro_golden_trans.transform.position = set0A_arqueiro_golden_trans;
		int golden_archer_helmetx = 100;
		UnityEngine.Vector3 set0B_arqueiro_golden_helmet_trans = arqueiro_golden_helmet_trans.transform.position;
		set0B_arqueiro_golden_helmet_trans.x = golden_archer_helmetx;
		arqueiro_golden_helmet_trans.transform.position = set0B_arqueiro_golden_helmet_trans;
		int golden_archer_helmety = 40;
		UnityEngine.Vector3 set0C_arqueiro_golden_helmet_trans = arqueiro_golden_helmet_trans.transform.position;
		set0C_arqueiro_golden_helmet_trans.y = golden_archer_helmety;
		arqueiro_golden_helmet_trans.transform.position = set0C_arqueiro_golden_helmet_trans;
		int combat_axex = 100;
		UnityEngine.Vector3 set0D_knight_axe_trans = knight_axe_trans.transform.position;
		set0D_knight_axe_trans.x = combat_axex;
		knight_axe_trans.transform.position = set0D_knight_axe_trans;
		int combat_axey = 40;
		UnityEngine.Vector3 set0E_knight_axe_trans = knight_axe_trans.transform.position;
		set0E_knight_axe_trans.y = combat_axey;
		knight_axe_trans.transform.position = set0E_knight_axe_trans;
		int golden_axex = 100;
		UnityEngine.Vector3 set0F_knight_golden_axe_trans = knight_golden_axe_trans.transform.position;
		set0F_knight_golden_axe_trans.x = golden_axex;
		knight_golden_axe_trans.transform.position = set0F_knight_golden_axe_trans;
		int golden_axey = 40;
		UnityEngine.Vector3 set10_knight_golden_axe_trans = knight_golden_axe_trans.transform.position;
		set10_knight_golden_axe_trans.y = golden_axey;
		knight_golden_axe_trans.transform.position = set10_knight_golden_axe_trans;
		int golden_swordx = 100;
		UnityEngine.Vector3 set11_knight_golden_sword_trans = knight_golden_sword_trans.transform.position;
		set11_knight_golden_sword_trans.x = golden_swordx;
		knight_golden_sword_trans.transform.position = set11_knight_golden_sword_trans;
		int golden_swordy = 40;
		UnityEngine.Vector3 set12_knight_golden_sword_trans = knight_golden_sword_trans.transform.position;
		set12_knight_golden_sword_trans.y = golden_swordy;
		knight_golden_sword_trans.transform.position = set12_knight_golden_sword_trans;
		int golden_hammerx = 100;
		UnityEngine.Vector3 set13_knight_golden_hammer_trans = knight_golden_hammer_trans.transform.position;
		set13_knight_golden_hammer_trans.x = golden_hammerx;
		knight_golden_hammer_trans.transform.position = set13_knight_golden_hammer_trans;
		int golden_hammery = 40;
		UnityEngine.Vector3 set14_knight_golden_hammer_trans = knight_golden_hammer_trans.transform.position;
		set14_knight_golden_hammer_trans.y = golden_hammery;
		knight_golden_hammer_trans.transform.position = set14_knight_golden_hammer_trans;
		int chainx = 100;
		UnityEngine.Vector3 set15_longbow_chainmail_trans = longbow_chainmail_trans.transform.position;
		set15_longbow_chainmail_trans.x = chainx;
		longbow_chainmail_trans.transform.position = set15_longbow_chainmail_trans;
		// The chainmail objects, the four bacamarte objects and the longbow use y=40.03 instead of
		// 40. Putting the whole list back at exactly 40 would change where these sit against the
		// others.
		float chainy = 40.03f;
		UnityEngine.Vector3 set16_longbow_chainmail_trans = longbow_chainmail_trans.transform.position;
		set16_longbow_chainmail_trans.y = chainy;
		longbow_chainmail_trans.transform.position = set16_longbow_chainmail_trans;
		int chainnillx = 100;
		UnityEngine.Vector3 set17_longbow_chainmailfull_trans = longbow_chainmailfull_trans.transform.position;
		set17_longbow_chainmailfull_trans.x = chainnillx;
		longbow_chainmailfull_trans.transform.position = set17_longbow_chainmailfull_trans;
		float chainnilly = 40.03f;
		UnityEngine.Vector3 set18_longbow_chainmailfull_trans = longbow_chainmailfull_trans.transform.position;
		set18_longbow_chainmailfull_trans.y = chainnilly;
		longbow_chainmailfull_trans.transform.position = set18_longbow_chainmailfull_trans;
		int hornsx = 100;
		UnityEngine.Vector3 set19_bolas_horns_trans = bolas_horns_trans.transform.position;
		set19_bolas_horns_trans.x = hornsx;
		bolas_horns_trans.transform.position = set19_bolas_horns_trans;
		int hornsy = 40;
		UnityEngine.Vector3 set1A_bolas_horns_trans = bolas_horns_trans.transform.position;
		set1A_bolas_horns_trans.y = hornsy;
		bolas_horns_trans.transform.position = set1A_bolas_horns_trans;
		int helmetx = 100;
		UnityEngine.Vector3 set1B_bolas_helmet_trans = bolas_helmet_trans.transform.position;
		set1B_bolas_helmet_trans.x = helmetx;
		bolas_helmet_trans.transform.position = set1B_bolas_helmet_trans;
		int helmety = 40;
		UnityEngine.Vector3 set1C_bolas_helmet_trans = bolas_helmet_trans.transform.position;
		set1C_bolas_helmet_trans.y = helmety;
		bolas_helmet_trans.transform.position = set1C_bolas_helmet_trans;
		int helmet_hornsx = 100;
		UnityEngine.Vector3 set1D_bolas_helmet_horns_trans = bolas_helmet_horns_trans.transform.position;
		set1D_bolas_helmet_horns_trans.x = helmet_hornsx;
		bolas_helmet_horns_trans.transform.position = set1D_bolas_helmet_horns_trans;
		int helmet_hornsy = 40;
		UnityEngine.Vector3 set1E_bolas_helmet_horns_trans = bolas_helmet_horns_trans.transform.position;
		set1E_bolas_helmet_horns_trans.y = helmet_hornsy;
		bolas_helmet_horns_trans.transform.position = set1E_bolas_helmet_horns_trans;
		int bacamarte_helmet_shotgunx = 100;
		UnityEngine.Vector3 set1F_bacamarte_helmet_shotgun_trans = bacamarte_helmet_shotgun_trans.transform.position;
		set1F_bacamarte_helmet_shotgun_trans.x = bacamarte_helmet_shotgunx;
		bacamarte_helmet_shotgun_trans.transform.position = set1F_bacamarte_helmet_shotgun_trans;
		float bacamarte_helmet_shotguny = 40.03f;
		UnityEngine.Vector3 set20_bacamarte_helmet_shotgun_trans = bacamarte_helmet_shotgun_trans.transform.position;
		set20_bacamarte_helmet_shotgun_trans.y = bacamarte_helmet_shotguny;
		bacamarte_helmet_shotgun_trans.transform.position = set20_bacamarte_helmet_shotgun_trans;
		int bacamarte_helmetx = 100;
		UnityEngine.Vector3 set21_bacamarte_helmet_trans = bacamarte_helmet_trans.transform.position;
		set21_bacamarte_helmet_trans.x = bacamarte_helmetx;
		bacamarte_helmet_trans.transform.position = set21_bacamarte_helmet_trans;
		float bacamarte_helmety = 40.03f;
		UnityEngine.Vector3 set22_bacamarte_helmet_trans = bacamarte_helmet_trans.transform.position;
		set22_bacamarte_helmet_trans.y = bacamarte_helmety;
		bacamarte_helmet_trans.transform.position = set22_bacamarte_helmet_trans;
		int shotgunx = 100;
		UnityEngine.Vector3 set23_bacamarte_shotgun_trans = bacamarte_shotgun_trans.transform.position;
		set23_bacamarte_shotgun_trans.x = shotgunx;
		bacamarte_shotgun_trans.transform.position = set23_bacamarte_shotgun_trans;
		float shotguny = 40.03f;
		UnityEngine.Vector3 set24_bacamarte_shotgun_trans = bacamarte_shotgun_trans.transform.position;
		set24_bacamarte_shotgun_trans.y = shotguny;
		bacamarte_shotgun_trans.transform.position = set24_bacamarte_shotgun_trans;
		int bacamartex = 100;
		UnityEngine.Vector3 set25_bacamarte_trans = bacamarte_trans.transform.position;
		set25_bacamarte_trans.x = bacamartex;
		bacamarte_trans.transform.position = set25_bacamarte_trans;
		float bacamartey = 40.03f;
		UnityEngine.Vector3 set26_bacamarte_trans = bacamarte_trans.transform.position;
		set26_bacamarte_trans.y = bacamartey;
		bacamarte_trans.transform.position = set26_bacamarte_trans;
		int longbowx = 100;
		UnityEngine.Vector3 set27_longbow_trans = longbow_trans.transform.position;
		set27_longbow_trans.x = longbowx;
		longbow_trans.transform.position = set27_longbow_trans;
		float longbowy = 40.03f;
		UnityEngine.Vector3 set28_longbow_trans = longbow_trans.transform.position;
		set28_longbow_trans.y = longbowy;
		longbow_trans.transform.position = set28_longbow_trans;
		int knightx = 100;
		UnityEngine.Vector3 set29_knight_trans = knight_trans.transform.position;
		set29_knight_trans.x = knightx;
		knight_trans.transform.position = set29_knight_trans;
		int knighty = 40;
		UnityEngine.Vector3 set2A_knight_trans = knight_trans.transform.position;
		set2A_knight_trans.y = knighty;
		knight_trans.transform.position = set2A_knight_trans;
		int bolasx = 100;
		UnityEngine.Vector3 set2B_bolas_trans = bolas_trans.transform.position;
		set2B_bolas_trans.x = bolasx;
		bolas_trans.transform.position = set2B_bolas_trans;
		int bolasy = 40;
		UnityEngine.Vector3 set2C_bolas_trans = bolas_trans.transform.position;
		set2C_bolas_trans.y = bolasy;
		bolas_trans.transform.position = set2C_bolas_trans;
		int archerx = 100;
		UnityEngine.Vector3 set2D_arqueiro_trans = arqueiro_trans.transform.position;
		set2D_arqueiro_trans.x = archerx;
		arqueiro_trans.transform.position = set2D_arqueiro_trans;
		int archery = 40;
		UnityEngine.Vector3 set2E_arqueiro_trans = arqueiro_trans.transform.position;
		set2E_arqueiro_trans.y = archery;
		arqueiro_trans.transform.position = set2E_arqueiro_trans;
		int combatx = 100;
		UnityEngine.Vector3 set2F_machado_trans = machado_trans.transform.position;
		set2F_machado_trans.x = combatx;
		machado_trans.transform.position = set2F_machado_trans;
		int combaty = 40;
		UnityEngine.Vector3 set30_machado_trans = machado_trans.transform.position;
		set30_machado_trans.y = combaty;
		machado_trans.transform.position = set30_machado_trans;
		int bombx = 100;
		UnityEngine.Vector3 set31_bomb_trans = bomb_trans.transform.position;
		set31_bomb_trans.x = bombx;
		bomb_trans.transform.position = set31_bomb_trans;
		int bomby = 40;
		UnityEngine.Vector3 set32_bomb_trans = bomb_trans.transform.position;
		set32_bomb_trans.y = bomby;
		bomb_trans.transform.position = set32_bomb_trans;
		int rockx = 100;
		UnityEngine.Vector3 set33_rock_trans = rock_trans.transform.position;
		set33_rock_trans.x = rockx;
		rock_trans.transform.position = set33_rock_trans;
		int rocky = 40;
		UnityEngine.Vector3 set34_rock_trans = rock_trans.transform.position;
		set34_rock_trans.y = rocky;
		rock_trans.transform.position = set34_rock_trans;
		int waterx = 100;
		UnityEngine.Vector3 set35_water_trans = water_trans.transform.position;
		set35_water_trans.x = waterx;
		water_trans.transform.position = set35_water_trans;
		int watery = 40;
		UnityEngine.Vector3 set36_water_trans = water_trans.transform.position;
		set36_water_trans.y = watery;
		water_trans.transform.position = set36_water_trans;
		int waterx2 = 100;
		// water_trans_special is a separate object from water_trans and is reset to the same
		// coordinates.
		UnityEngine.Vector3 set37_water_trans_special = water_trans_special.transform.position;
		set37_water_trans_special.x = waterx2;
		water_trans_special.transform.position = set37_water_trans_special;
		int watery2 = 40;
		UnityEngine.Vector3 set38_water_trans_special = water_trans_special.transform.position;
		set38_water_trans_special.y = watery2;
		water_trans_special.transform.position = set38_water_trans_special;
		int tornox = 100;
		// TornoTrans is the last object in the list, so a new object added here needs its own x
		// and y pair in the same pattern.
		UnityEngine.Vector3 set39_TornoTrans = TornoTrans.transform.position;
		set39_TornoTrans.x = tornox;
		TornoTrans.transform.position = set39_TornoTrans;
		int tornoy = 40;
		UnityEngine.Vector3 set3A_TornoTrans = TornoTrans.transform.position;
		set3A_TornoTrans.y = tornoy;
		TornoTrans.transform.position = set3A_TornoTrans;
    }

    /// <summary>
    /// Uses the gui_mouse_error clip, which is a different clip from the error_audio used by
    /// Cancel_Placement.
    /// </summary>
    public virtual void GUI_error()
    {
		audio2.SendMessage("UI_stuff", gui_mouse_error);
    }

    public virtual void GUI_boing()
    {
        // Plays gui_going, which is the clip this handler sends despite its own name.
        audio2.SendMessage("UI_stuff", gui_going);
    }

    public virtual void GUI_click()
    {
			audio2.SendMessage("UI_stuff", gui_mouse_click);
    }

    /// <summary>
    /// Plays only the gui_unit_added clip and changes no counters. Caps are raised separately
    /// through Addtipo.
    /// </summary>
    public virtual void Add_Unit()
    {
		audio2.SendMessage("UI_stuff", gui_unit_added);
    }

    public virtual void Delete_Unit()
    {
		audio2.SendMessage("UI_stuff", gui_unit_deleted);
    }

    public virtual void Unit_Over()
    {
		audio2.SendMessage("UI_stuff", gui_mouse_over);
    }

    /// <summary>
    /// heli_explode and BombExplodes both play the same Explosion clip, so changing that field
    /// changes both sounds.
    /// </summary>
    public virtual void heli_explode()
    {
		audio2.SendMessage("UI_stuff", Explosion);
    }

	public virtual void BombExplodes()
    {
		audio2.SendMessage("UI_stuff", Explosion);
    }		
	
    public virtual void Bolas_Hitting()
    {
		audio2.SendMessage("UI_stuff", bolasHit);
    }

    /// <summary>
    /// Arrow_Hitting plays the impact clip, and Arrow_Shoot below plays the launch clip. They are
    /// separate fields.
    /// </summary>
    public virtual void Arrow_Hitting()
    {
		audio2.SendMessage("UI_stuff", arrowHit);
    }

    public virtual void Arrow_Shoot()
    {
		audio2.SendMessage("UI_stuff", arrow_Shoot_audio);
    }

    public virtual void Bolas_Shoot()
    {
		audio2.SendMessage("UI_stuff", bolas_Shoot_audio);
    }

    public virtual void Shotgun()
    {
        audio2.SendMessage("UI_stuff", Shotgun_audio);
    }

    /// <summary>
    /// Picks one of three punch clips at random, with only one clip sent per call.
    /// </summary>
    public virtual void Punches_Fight()
    {
		// The integer Range(0, 150) returns a value from 0 to 149.
		int Nrandom = UnityEngine.Random.Range(0, 150);
		// 0–50 gives npunch1 (51 values), 51–99 gives npunch2 (49 values) and 100–149 gives
		// npunch3 (50 values). For example, 75 plays npunch2 and 100 plays npunch3.
		if (Nrandom <= 50)
			audio2.SendMessage("UI_stuff", npunch1);
		else if (Nrandom > 50 && Nrandom < 100)
			audio2.SendMessage("UI_stuff", npunch2);
		else
			audio2.SendMessage("UI_stuff", npunch3);
    }

    /// <summary>
    /// Picks one of three sword clips at random. Every value falls into exactly one branch, so one
    /// clip plays on each call.
    /// </summary>
    public virtual void Sword_Fight()
    {
		// Range(0, 90) gives a value from 0 to 89.
		int Nrandom = UnityEngine.Random.Range(0, 90);
		// 0–30 plays sword1 (31 values), 31–60 plays sword2 (30 values) and 61–89 plays sword3 (29
		// values). For example, 60 plays sword2 and 61 plays sword3.
		if (Nrandom <= 30)				
			audio2.SendMessage("UI_stuff", sword1);
		else if (Nrandom > 30 && Nrandom <= 60)				
			audio2.SendMessage("UI_stuff", sword2);
		else if (Nrandom > 60)
			audio2.SendMessage("UI_stuff", sword3);
    }

    /// <summary>
    /// Each call adds a flat 30 to TotalCash, so three calls add 90. It also plays the Score clip.
    /// </summary>
    public virtual void Add_Score()
    {
		TotalCash += 30;
		audio2.SendMessage("UI_stuff", Score);
    }

    /// <summary>
    /// Raises one unit cap by one: 1 is archer, 2 is shotgun and 3 is bolas. Any other value
    /// changes nothing, and no upper limit is checked here.
    /// </summary>
    public virtual void Addtipo(int unidade)
    {
        if (unidade == 1)
        	currentArcherCap += 1;
        else if (unidade == 2)
        	currentShotgunCap += 1;
        else if (unidade == 3)
        	currentBolasCap += 1;
    }

	/// <summary>
	/// Stores the column only. Nothing is cleared until ClearArrayY is called, and that call reads
	/// this positX.
	/// </summary>
	public virtual void ClearArrayX(int posX)
    {
		// positX stays set after use, so a ClearArrayY without a fresh ClearArrayX clears the same
		// column in whichever row it names.
		positX = posX;
    }

    /// <summary>
    /// posY picks one of the five ActiveHumans rows, and the entry at the stored column is set to
    /// 0. A posY outside 1–5 changes nothing. For example, ClearArrayX(3) followed by
    /// ClearArrayY(2) zeroes ActiveHumans2[3].
    /// </summary>
    public virtual void ClearArrayY(int posY)
    {
		if (posY == 1)
			ActiveHumans1[positX] = 0;
		
		if (posY == 2)
			ActiveHumans2[positX] = 0;
		
		if (posY == 3)
			ActiveHumans3[positX] = 0;
		
		if (posY == 4)
			ActiveHumans4[positX] = 0;
		
		if (posY == 5)
			ActiveHumans5[positX] = 0;
    }

    /// <summary>
    /// Spawns one armored orc into row orcY, sets its position, then tells the orc its y and z.
    /// </summary>
    public virtual void Add_ArmoredOrc(int orcY)
    {
		// Gives a value from 0 to 99. It decides between the normal and the elite orc and also
		// whether y is lowered later, so both uses depend on this one roll.
		int ParachuteRand = UnityEngine.Random.Range(0, 100);
		UnityEngine.GameObject instance_ArmoredOrc; 
		// On level 4 the roll is ignored and only ArmoredOrc is spawned.
		if (GAME_LEVEL == 4)
		{
			instance_ArmoredOrc = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(ArmoredOrc, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
		}
		else if (GAME_LEVEL == 5)
		{
			// The level 5 branch and the final else do the same thing: below 50 spawns ArmoredOrc
			// and 50 or more spawns ArmoredOrcElite, about an even split.
			if (ParachuteRand < 50)
			{
				instance_ArmoredOrc = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(ArmoredOrc, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
			}
			else
			{
				instance_ArmoredOrc = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(ArmoredOrcElite, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
			}
		}		
		else
		{
			if (ParachuteRand < 50)
			{
				instance_ArmoredOrc = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(ArmoredOrc, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
			}
			else
			{
				instance_ArmoredOrc = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(ArmoredOrcElite, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
			}
		}
		// The orc is created at the origin and then moved. Every row uses x=15, and z and y depend
		// on the row.
		UnityEngine.Vector3 normal = instance_ArmoredOrc.transform.position;
		normal.x = 15;
		// Row 1 is the back row (z=50) and row 5 the front row (z=10), with y dropping row by row.
		// Each row's base y adds its own offset field. For example, orcY=3 gives z=30 and
		// y=-0.96+offsetY3. An orcY outside 1–5 leaves y and z at 0 from the origin spawn.
		if (orcY == 1)
		{
			normal.z = 50;
			normal.y = 4.6f + offsetY;
		}					
		else if (orcY == 2)
		{
			normal.z = 40;
			normal.y = 1.8f + offsetY2;
		}
		else if (orcY == 3)
		{
			normal.z = 30;
			normal.y = -0.96f + offsetY3;
		}				
		else if (orcY == 4)
		{
			normal.z = 20;
			normal.y = -3.79f + offsetY4;
		}
		else if (orcY == 5)
		{
			normal.z = 10;
			normal.y = -6.56f + offsetY5;
		}
		// This condition holds exactly when the elite was spawned, since level 4 never spawns one
		// and other levels spawn it when the roll is 50 or more. So only elites sit 0.1 lower; for
		// example, row 2 gives y=1.7+offsetY2.
		if (GAME_LEVEL != 4 && ParachuteRand >= 50)
			normal.y -= 0.1f;
			
		// The position is written only once, after every adjustment, so the -0.1 drop is included.
		instance_ArmoredOrc.transform.position = normal;
		// The orc receives the final y and z, including the elite drop. Its own components must
		// handle SetY and SetZ.
		instance_ArmoredOrc.SendMessage("SetY", normal.y);
		instance_ArmoredOrc.SendMessage("SetZ", normal.z);   	
    }
    /// <summary>
    /// Counts a flying orc as gone and sends audiomusic, with no argument, once the count reaches
    /// zero.
    /// </summary>
    public virtual void minus_fly()
    {
        current_fly_orcs -= 1;
        // The test is <= 0, not == 0, so any later call that pushes the count below zero sends
        // audiomusic again each time.
        if (current_fly_orcs <= 0)
            audio2.SendMessage("audiomusic");
    }
}
