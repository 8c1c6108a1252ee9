/*
 * Runs the end-of-level flow for the ingame_buttons partial class, hides and shows level scenery,
 * and animates the scenery of two level ranges each frame. WellDone clears the board. It then
 * either starts a mini-game or saves progress and loads the next scene. After a mini-game, the
 * minigameOver coroutine waits, clears leftovers and raises flags. minigameReallyOver then
 * restores the HUD, saves, advances GAME_LEVEL and picks the next scene. Progress lives in
 * GAME_LEVEL, TotalCash and PlayerPrefs keys, so the order of the saves and increments decides
 * which level number gets stored.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
    /// <summary>
    /// Stops sounds and hides the board, shields, holders, score, menu and time tables. Clearing
    /// GameFlag here marks the level as no longer in play for any code that checks it.
    /// </summary>
    public virtual void Hide_Level()
    {
        audio2.SendMessage("stopSoundsFunc");
        // Only levels 1 to 6 use the three background objects, so only they are hidden here. The
        // same range also sets the GET_GAME_WINDOW_5 preference.
        if (GAME_LEVEL <= 6)
        {
            game_fundo.renderer.enabled = false;
            game_fundo2.renderer.enabled = false;
            game_fundo3.renderer.enabled = false;
            PlayerPrefs.SetInt("GET_GAME_WINDOW_5", 1);
        }
        // These objects exist on every level, so they are hidden whatever GAME_LEVEL is.
        grid1_game.renderer.enabled = false;
        TimeTable.renderer.enabled = false;
        shield1.renderer.enabled = false;
        shield2.renderer.enabled = false;
        shield3.renderer.enabled = false;
        shield4.renderer.enabled = false;
        shield5.renderer.enabled = false;
        shield6.renderer.enabled = false;
        shield1_hi.renderer.enabled = false;
        shield2_hi.renderer.enabled = false;
        shield3_hi.renderer.enabled = false;
        shield4_hi.renderer.enabled = false;
        shield5_hi.renderer.enabled = false;
        shield6_hi.renderer.enabled = false;
        holder1.renderer.enabled = false;
        holder2.renderer.enabled = false;
        holder3.renderer.enabled = false;
        holder4.renderer.enabled = false;
        holder5.renderer.enabled = false;
        holder6.renderer.enabled = false;
        GameFlag = 0;
        ScoreTable.renderer.enabled = false;
        MenuTable.renderer.enabled = false;
    }

    /// <summary>
    /// Shows the scenery again for levels 1 to 6; for higher levels it does nothing. Unlike
    /// Hide_Level, it never re-enables the shields, holders or tables.
    /// </summary>
    public virtual void Show_Level()
    {
        if (GAME_LEVEL <= 6)
        {
            game_fundo.renderer.enabled = true;
            game_fundo2.renderer.enabled = true;
            game_fundo3.renderer.enabled = true;
            // PlayerPrefs.GetInt returns 0 when the key is missing, so a player who never set the
            // grid option gets no grid.
            grid_on = PlayerPrefs.GetInt("grid_var");
            // Only the exact value 1 shows the grid; 0 or any other stored value hides it.
            if (grid_on == 1)
            {
                grid1_game.renderer.enabled = true;
            }
            else
            {
                grid1_game.renderer.enabled = false;
            }
        }
    }

    /// <summary>
    /// Per-frame scenery animation, chosen by level range: 7 to 12 scrolls fog, and 19 to 24 runs
    /// machinery once Game_Is_Started is 1. Levels 1 to 6, 13 to 18 and above 24 animate nothing
    /// here. All speeds scale by Time.deltaTime, so they are per second and not per frame.
    /// </summary>
    public virtual void Update_Level_Animations()
    {
        int randomPercent;
        float newValue;
        Vector3 pos;
        float fog2X;
        Vector3 fog2Pos;
        float fog1ResetX;
        Vector3 fog1Pos;
        float fog2ResetX;
        Vector3 fog2PosCheck;
        float spicesStartX;
        Vector3 spicesPos;
        float spicesStartY;
        Vector3 spicesPosCheck;
        float spicesX;
        Vector3 spicesPosX;
        float spicesY;
        Vector3 spicesPosY;
        float alpha;
        Vector3 pressPos;
        Color fireColor;
        float pressUpY;
        Vector3 pressPosUp;
        float pressDownY;
        Vector3 pressPosDown;
        // The two fog layers drift left at 1 world unit per second and wrap around independently.
        if ((GAME_LEVEL > 6) && (GAME_LEVEL <= 12))
        {
            pos = this.game4_fundo_move_fog1.transform.position;
            newValue = pos.x - Time.deltaTime;
            this.game4_fundo_move_fog1.transform.position = new Vector3(newValue, this.game4_fundo_move_fog1.transform.position.y, this.game4_fundo_move_fog1.transform.position.z);
            fog2Pos = this.game4_fundo_move_fog2.transform.position;
            fog2X = fog2Pos.x - Time.deltaTime;
            this.game4_fundo_move_fog2.transform.position = new Vector3(fog2X, this.game4_fundo_move_fog2.transform.position.y, this.game4_fundo_move_fog2.transform.position.z);
            fog1Pos = this.game4_fundo_move_fog1.transform.position;
            // Once a layer passes x = -21 it jumps to x = 20.71, about 41.7 units to the right, so
            // the scrolling loops. The check comes after the move, so the wrap happens in the same
            // frame the threshold is crossed.
            if (fog1Pos.x <= -21f)
            {
                fog1ResetX = 20.71f;
                this.game4_fundo_move_fog1.transform.position = new Vector3(fog1ResetX, this.game4_fundo_move_fog1.transform.position.y, this.game4_fundo_move_fog1.transform.position.z);
            }
            fog2PosCheck = this.game4_fundo_move_fog2.transform.position;
            if (fog2PosCheck.x <= -21f)
            {
                fog2ResetX = 20.71f;
                this.game4_fundo_move_fog2.transform.position = new Vector3(fog2ResetX, this.game4_fundo_move_fog2.transform.position.y, this.game4_fundo_move_fog2.transform.position.z);
            }
        }
        else if (((GAME_LEVEL > 18) && (GAME_LEVEL <= 24)) && (this.Game_Is_Started == 1))
        {
            // Each part turns around its local X axis at a fixed rate in degrees per second: the
            // big cog 2, the ladle -70 (opposite direction), and both wheels 55.
            this.bigCogWheelRight.transform.Rotate(Time.deltaTime * 2f, 0f, 0f);
            this.laddle.transform.Rotate(-Time.deltaTime * 70f, 0f, 0f);
            this.wheel1.transform.Rotate(Time.deltaTime * 55f, 0f, 0f);
            this.wheel2.transform.Rotate(Time.deltaTime * 55f, 0f, 0f);
            spicesPos = this.spices.transform.position;
            // When the spices object reaches x = -4 it is sent back to its start point, and
            // spice_num counts one more completed trip.
            if (spicesPos.x >= -4f)
            {
                ++this.spice_num;
                spicesStartX = -9.988452f;
                this.spices.transform.position = new Vector3(spicesStartX, this.spices.transform.position.y, this.spices.transform.position.z);
                spicesStartY = 2.962238f;
                this.spices.transform.position = new Vector3(this.spices.transform.position.x, spicesStartY, this.spices.transform.position.z);
            }
            else
            {
                spicesPosCheck = this.spices.transform.position;
                if (spicesPosCheck.x < -4f)
                {
                    spicesPosX = this.spices.transform.position;
                    // The object moves right at 0.5 units/s and down at 0.144 units/s. From x =
                    // -9.988452 to -4 takes about 11.98 s, so y falls about 1.72, from 2.962 to
                    // roughly 1.24, before the reset.
                    spicesX = spicesPosX.x + ((0.5f * Time.deltaTime));
                    this.spices.transform.position = new Vector3(spicesX, this.spices.transform.position.y, this.spices.transform.position.z);
                    spicesPosY = this.spices.transform.position;
                    spicesY = spicesPosY.y - ((0.144f * Time.deltaTime));
                    this.spices.transform.position = new Vector3(this.spices.transform.position.x, spicesY, this.spices.transform.position.z);
                }
            }
            // Roughly ten times per second the fire's material alpha is set to a new random value,
            // giving a flicker. alphaTime is set back to 0 rather than reduced by 0.1, so leftover
            // time in the frame is dropped.
            this.alphaTime += Time.deltaTime;
            if (this.alphaTime >= 0.1f)
            {
                this.alphaTime = 0f;
                // The int overload of Random.Range excludes its upper bound, so randomPercent is 0
                // to 99 and alpha ends up 0.00 to 0.99, never fully opaque.
                randomPercent = UnityEngine.Random.Range(0, 100);
                newValue = 0f;
                newValue = randomPercent;
                newValue = newValue / 100f;
                alpha = newValue;
                fireColor = this.fire_opacity_variante.renderer.material.color;
                this.fire_opacity_variante.renderer.material.color = new Color(fireColor.r, fireColor.g, fireColor.b, alpha);
            }
            // The vertical press is a small state machine. While waiting_for_press is 0 it moves
            // in the direction given by pushing_press_up. When it reaches an end it switches
            // direction and waits. After 15 s of waiting it moves again.
            if (this.waiting_for_press == 0)
            {
                // Going up, the press rises 1 unit/s and the left cog turns at -20 degrees/s until
                // y reaches 13. Starting from y = 5, that is 8 units, about 8 s.
                if (this.pushing_press_up == 1)
                {
                    pos = this.verticalPress.transform.position;
                    if (pos.y < 13f)
                    {
                        this.cogwheel_left.transform.Rotate(-Time.deltaTime * 20f, 0f, 0f);
                        pressPos = this.verticalPress.transform.position;
                        pressUpY = pressPos.y + Time.deltaTime;
                        pressPosUp = this.verticalPress.transform.position;
                        this.verticalPress.transform.position = new Vector3(pressPosUp.x, pressUpY, pressPosUp.z);
                    }
                    else
                    {
                        // Reaching the top flips the direction to down and restarts the wait
                        // timer, so the next move after the pause goes down.
                        this.waiting_for_press = 1;
                        this.pushing_press_up = 0;
                        this.pressTime = 0f;
                    }
                }
                else
                {
                    pos = this.verticalPress.transform.position;
                    // Going down mirrors going up: the press falls 1 unit/s while the cog turns
                    // the other way, stopping once y is 5 or lower.
                    if (pos.y > 5f)
                    {
                        this.cogwheel_left.transform.Rotate(Time.deltaTime * 20f, 0f, 0f);
                        pressDownY = this.verticalPress.transform.position.y - Time.deltaTime;
                        pressPosDown = this.verticalPress.transform.position;
                        this.verticalPress.transform.position = new Vector3(pressPosDown.x, pressDownY, pressPosDown.z);
                    }
                    else
                    {
                        this.waiting_for_press = 1;
                        this.pushing_press_up = 1;
                        this.pressTime = 0f;
                    }
                }
            }
            else
            {
                // The wait timer runs only while the press is paused. It does not reset itself,
                // but each arrival at an end sets it back to 0.
                this.pressTime += Time.deltaTime;
                if (this.pressTime >= 15f)
                {
                    this.waiting_for_press = 0;
                }
            }
        }
    }

    /// <summary>
    /// Clears every unit and power button: each Activo flag goes to 0 and each cooldown offset to
    /// 0f. Fields of a button type missing from this list would keep their old state across a
    /// reset.
    /// </summary>
    public virtual void ResetButtons()
    {
        this.bacamarteActivo = 0;
        this.longbowActivo = 0;
        this.knightActivo = 0;
        this.bolasActivo = 0;
        this.machadoActivo = 0;
        this.archerActivo = 0;
        this.bombActivo = 0;
        this.rockActivo = 0;
        this.waterActivo = 0;
        this.tornoActivo = 0;
        this.bacamarteShotgunActivo = 0;
        this.bacamarteHelmetActivo = 0;
        this.bacamarteShotgunHelmetActivo = 0;
        this.longbowChainmailActivo = 0;
        this.longbowChainmailFullActivo = 0;
        this.knightMachadoActivo = 0;
        this.knightGoldenSwordActivo = 0;
        this.knightGoldenMachadoActivo = 0;
        this.knightGoldenHammerActivo = 0;
        this.bolasSpikesActivo = 0;
        this.bolasHornsActivo = 0;
        this.bolasSpikesHornsActivo = 0;
        this.archerGoldenActivo = 0;
        this.archerGoldenHelmetActivo = 0;
        this.machadoShieldActivo = 0;
        this.machadoHammerActivo = 0;
        this.machadoHammerShieldActivo = 0;
        this.machadoHelmetActivo = 0;
        // The cooldownY values are reset to 0, the same starting value the Activo flags get.
        this.bacamarte_cooldownY = 0f;
        this.longbow_cooldownY = 0f;
        this.knight_cooldownY = 0f;
        this.bolas_cooldownY = 0f;
        this.machado_cooldownY = 0f;
        this.archer_cooldownY = 0f;
        this.bomb_cooldownY = 0f;
        this.rock_cooldownY = 0f;
        this.water_cooldownY = 0f;
        this.torno_cooldownY = 0f;
        this.bacamarte_shotgun_cooldownY = 0f;
        this.bacamarte_helmet_cooldownY = 0f;
        this.bacamarte_shotgun_helmet_cooldownY = 0f;
        this.longbow_chainmail_cooldownY = 0f;
        this.longbow_chainmail_full_cooldownY = 0f;
        this.knight_machado_cooldownY = 0f;
        this.knight_golden_sword_cooldownY = 0f;
        this.knight_golden_machado_cooldownY = 0f;
        this.knight_golden_hammer_cooldownY = 0f;
        this.bolas_spikes_cooldownY = 0f;
        this.bolas_horns_cooldownY = 0f;
        this.bolas_spikes_horns_cooldownY = 0f;
        this.archer_golden_cooldownY = 0f;
        this.archer_golden_helmet_cooldownY = 0f;
        this.machado_shield_cooldownY = 0f;
        this.machado_hammer_cooldownY = 0f;
        this.machado_hammer_shield_cooldownY = 0f;
        this.machado_helmet_cooldownY = 0f;
        this.hand_cooldownY = 0f;
        this.handActivo = 0;
        // Sets the _Cutoff property to 0.99 on each shield's material. With an alpha-cutout
        // shader, this discards all but nearly opaque pixels.
        this.shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
        this.shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
        this.shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
        this.shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
        this.shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
        this.shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
        // Setting the legacy GameObject.active property to false deactivates the highlight objects
        // themselves, not just their renderers.
        this.shield1_hi.active = false;
        this.shield2_hi.active = false;
        this.shield3_hi.active = false;
        this.shield4_hi.active = false;
        this.shield5_hi.active = false;
        this.shield6_hi.active = false;
    }

    /// <summary>
    /// Ends a normal level. It clears the per-lane state, destroys tagged leftovers and then
    /// branches. Ten specific levels start a mini-game. Every other level saves progress, moves
    /// GAME_LEVEL on and loads another scene.
    /// </summary>
    public virtual void WellDone()
    {
        int nums;
        // Indexes 0 to 9 of the five water, tile and human arrays, so each array must hold at
        // least 10 elements or an IndexOutOfRangeException is thrown.
        for (nums = 0; nums < 10; ++nums)
        {
            this.waterBoolean1[nums] = 0;
            this.waterBoolean2[nums] = 0;
            this.waterBoolean3[nums] = 0;
            this.waterBoolean4[nums] = 0;
            this.waterBoolean5[nums] = 0;
            // Object.Destroy is deferred to the end of the frame, so these objects still exist for
            // the rest of the current frame.
            UnityEngine.Object.Destroy(this.waterTiles1[nums]);
            UnityEngine.Object.Destroy(this.waterTiles2[nums]);
            UnityEngine.Object.Destroy(this.waterTiles3[nums]);
            UnityEngine.Object.Destroy(this.waterTiles4[nums]);
            UnityEngine.Object.Destroy(this.waterTiles5[nums]);
            this.ActiveHumans1[nums] = 0;
            this.ActiveHumans2[nums] = 0;
            this.ActiveHumans3[nums] = 0;
            this.ActiveHumans4[nums] = 0;
            this.ActiveHumans5[nums] = 0;
        }
        GameObject[] OrcsS;
        OrcsS = null;
        // FindGameObjectsWithTag returns only active objects and an empty array when none match,
        // so each loop below may run zero times.
        GameObject[] found = OrcsS = GameObject.FindGameObjectsWithTag("disable_bacam_bomb");
        for (int j = 0; j < found.Length; ++j)
        {
            UnityEngine.Object.Destroy(found[j]);
        }
        OrcsS = null;
        found = OrcsS = GameObject.FindGameObjectsWithTag("Water_Fish");
        for (int j = 0; j < found.Length; ++j)
        {
            UnityEngine.Object.Destroy(found[j]);
        }
        OrcsS = null;
        found = OrcsS = GameObject.FindGameObjectsWithTag("ModuleBacam");
        for (int j = 0; j < found.Length; ++j)
        {
            UnityEngine.Object.Destroy(found[j]);
        }
        found = OrcsS = GameObject.FindGameObjectsWithTag("exploText");
        for (int j = 0; j < found.Length; ++j)
        {
            UnityEngine.Object.Destroy(found[j]);
        }
        found = OrcsS = GameObject.FindGameObjectsWithTag("recompensaText");
        for (int j = 0; j < found.Length; ++j)
        {
            UnityEngine.Object.Destroy(found[j]);
        }
        // Sets OrcDie back to 0 before the branch, so both the mini-game path and the scene-change
        // path start from 0.
        this.OrcDie = 0;
        // Maps a level to a mini-game type, or -1 for none. Levels 3, 10, 18 and 29 give type 0;
        // levels 5, 13, 22 give 1; levels 7, 16, 26 give 2. For example, finishing level 13 starts
        // type 1, while level 14 goes straight to the scene change.
        int miniGameType = -1;
        if (this.GAME_LEVEL == 3)
        {
            miniGameType = 0;
        }
        if (this.GAME_LEVEL == 5)
        {
            miniGameType = 1;
        }
        if (this.GAME_LEVEL == 7)
        {
            miniGameType = 2;
        }
        if (this.GAME_LEVEL == 10)
        {
            miniGameType = 0;
        }
        if (this.GAME_LEVEL == 13)
        {
            miniGameType = 1;
        }
        if (this.GAME_LEVEL == 16)
        {
            miniGameType = 2;
        }
        if (this.GAME_LEVEL == 18)
        {
            miniGameType = 0;
        }
        if (this.GAME_LEVEL == 22)
        {
            miniGameType = 1;
        }
        if (this.GAME_LEVEL == 26)
        {
            miniGameType = 2;
        }
        if (this.GAME_LEVEL == 29)
        {
            miniGameType = 0;
        }
        // On the mini-game path, GAME_LEVEL is not increased here; minigameReallyOver does that
        // once the mini-game finishes.
        if ((miniGameType >= 0) && (miniGameType <= 2))
        {
            this.LetsBegin_MiniGame(miniGameType);
        }
        else
        {
            // SendMessage on this GameObject calls ResetCashFunc on every component of the object
            // that defines it.
            this.NoRender = 1;
            this.gameObject.SendMessage("ResetCashFunc");
            // The level is increased before the save, so the next level number is stored, not the
            // one just finished.
            ++this.GAME_LEVEL;
            UnityEngine.Debug.Log("****************FIM DO LEVEL*****************");
            UnityEngine.Debug.Log(this.GAME_LEVEL);
            this.Hide_Level();
            // GameWindow is set to 1 on both end paths, just before the next scene loads.
            this.GameWindow = 1;
            // Stores the new GAME_LEVEL under one key and TotalCash under another;
            // minigameReallyOver uses the same two keys.
            PlayerPrefs.SetInt("ASASASASAASD", this.GAME_LEVEL);
            PlayerPrefs.SetInt("ASASASASAASD1", this.TotalCash);
            // Chooses the next scene. Reaching level 6 loads RPG_intro_4. If music_selected is not
            // 1, RPG_tuto_2 loads. Otherwise RPG_map loads unless GET_musicOn, GET_tuto_1 and
            // tuto_first are all 0, which loads RPG_tuto_2.
            if (this.GAME_LEVEL == 6)
            {
                Application.LoadLevel("RPG_intro_4");
            }
            else
            {
                int musicSelected = PlayerPrefs.GetInt("music_selected");
                if (musicSelected == 1)
                {
                    int musicOn = PlayerPrefs.GetInt("GET_musicOn");
                    if (musicOn == 0)
                    {
                        int tutoDone = PlayerPrefs.GetInt("GET_tuto_1");
                        if (tutoDone == 0)
                        {
                            int tutoFirst = PlayerPrefs.GetInt("tuto_first");
                            if (tutoFirst == 0)
                            {
                                Application.LoadLevel("RPG_tuto_2");
                            }
                            else
                            {
                                float musicVol = PlayerPrefs.GetFloat("musicVol");
                                // In this one branch musicVol is lowered by 0.1 before the map
                                // loads, with no lower limit. Starting from 0.05 it would be
                                // stored as -0.05.
                                musicVol -= 0.1f;
                                PlayerPrefs.SetFloat("musicVol", musicVol);
                                Application.LoadLevel("RPG_map");
                            }
                        }
                        else
                        {
                            Application.LoadLevel("RPG_map");
                        }
                    }
                    else
                    {
                        Application.LoadLevel("RPG_map");
                    }
                }
                else
                {
                    Application.LoadLevel("RPG_tuto_2");
                }
            }
        }
    }

    /// <summary>
    /// Closes a finished mini-game and carries the player on. The mgame_over guard makes the whole
    /// body run only once, even if it is called again later.
    /// </summary>
    public virtual void minigameReallyOver()
    {
        float scoreTableZ;
        Vector3 scorePos;
        GameObject[] OrcsS;
        GameObject[] bombs;
        int i;
        GameObject[] fish;
        int j;
        int musicSelected;
        float cameraY;
        Vector3 cameraPos;
        // The flag is set first, so a second call in the same or a later frame does nothing.
        if (this.mgame_over == 0)
        {
            this.mgame_over = 1;
            this.MenuTable.renderer.enabled = false;
            this.go_minigames = 0;
            this.shield1.renderer.enabled = true;
            this.shield2.renderer.enabled = true;
            this.shield3.renderer.enabled = true;
            this.shield4.renderer.enabled = true;
            this.shield5.renderer.enabled = true;
            this.shield6.renderer.enabled = true;
            this.holder1.renderer.enabled = true;
            this.holder2.renderer.enabled = true;
            this.holder3.renderer.enabled = true;
            this.holder4.renderer.enabled = true;
            this.holder5.renderer.enabled = true;
            this.holder6.renderer.enabled = true;
            this.rshield1.renderer.enabled = true;
            this.rshield2.renderer.enabled = true;
            this.rshield3.renderer.enabled = true;
            this.rshield4.renderer.enabled = true;
            this.rshield5.renderer.enabled = true;
            this.rshield6.renderer.enabled = true;
            this.dragon_left.renderer.enabled = true;
            this.dragon_right.renderer.enabled = true;
            this.ScoreTable.renderer.enabled = true;
            this.MenuTable.renderer.enabled = true;
            this.TimeTable.renderer.enabled = true;
            this.woodbar.renderer.enabled = true;
            // The score table is moved to a fixed Z depth, with its X and Y kept.
            scoreTableZ = 45.71687f;
            scorePos = this.ScoreTable.transform.position;
            this.ScoreTable.transform.position = new Vector3(scorePos.x, scorePos.y, scoreTableZ);
            // Mini-game props are hidden only when miniGameLevel is 0. For any other value, the
            // HUD above is still restored but the props stay as they are.
            if (this.miniGameLevel == 0)
            {
                if (this.mini_Game_Type == 0)
                {
                    this.mini_background.renderer.enabled = false;
                    this.soldier_na_tower.renderer.enabled = false;
                    this.soldier_bow.renderer.enabled = false;
                    this.mini_obstaculo2.renderer.enabled = false;
                    this.mini_obstaculo3.renderer.enabled = false;
                    this.mini_obstaculo4.renderer.enabled = false;
                    this.mini_obstaculo6.renderer.enabled = false;
                    this.mini_obstaculo7.renderer.enabled = false;
                    this.mini_obstaculo8.renderer.enabled = false;
                    this.mini_obstaculo9.renderer.enabled = false;
                    this.mini_obstaculo11.renderer.enabled = false;
                }
                else if (this.mini_Game_Type == 1)
                {
                    this.anvil1.renderer.enabled = false;
                    this.anvil2.renderer.enabled = false;
                    this.anvil3.renderer.enabled = false;
                    this.anvil4.renderer.enabled = false;
                    this.anvil5.renderer.enabled = false;
                    this.bottom_mini2.renderer.enabled = false;
                    this.fundo_mini2.renderer.enabled = false;
                    this.top_mini2.renderer.enabled = false;
                }
                else if (this.mini_Game_Type == 2)
                {
                    // Type 2 removes its spawned bombs and fish by tag, deactivates its
                    // backgrounds and mushroom objects, and resets the camera height.
                    OrcsS = null;
                    bombs = OrcsS = GameObject.FindGameObjectsWithTag("disable_bacam_bomb");
                    for (i = 0; i < bombs.Length; ++i)
                    {
                        UnityEngine.Object.Destroy(bombs[i]);
                    }
                    OrcsS = null;
                    fish = OrcsS = GameObject.FindGameObjectsWithTag("Water_Fish");
                    for (j = 0; j < fish.Length; ++j)
                    {
                        UnityEngine.Object.Destroy(fish[j]);
                    }
                    this.minigame_fundo31.active = false;
                    this.minigame_fundo32.active = false;
                    this.cogumelo1.active = false;
                    this.cogumelo2.active = false;
                    this.cogumelo3.active = false;
                    this.cogumelo4.active = false;
                    this.cogumelo5.active = false;
                    this.cogumelo6.active = false;
                    this.cogumelo7.active = false;
                    this.cogumelo8.active = false;
                    this.cogumelo9.active = false;
                    this.cogumelo10.active = false;
                    this.cogumelo11.active = false;
                    // Only the camera's Y changes, to -0.07301; X and Z keep their current values.
                    cameraY = -0.07301f;
                    cameraPos = this.theCamera.transform.position;
                    this.theCamera.transform.position = new Vector3(cameraPos.x, cameraY, this.theCamera.transform.position.z);
                }
            }
            // Progress is saved before GetXP and SendCashFunc run, then saved again after
            // GAME_LEVEL is increased. The second save overwrites the first with the next level
            // number.
            PlayerPrefs.SetInt("ASASASASAASD", this.GAME_LEVEL);
            PlayerPrefs.SetInt("ASASASASAASD1", this.TotalCash);
            // SendMessage calls GetXP and SendCashFunc on every component of this GameObject that
            // defines them; SendCashFunc receives the current TotalCash.
            this.gameObject.SendMessage("GetXP");
            this.gameObject.SendMessage("SendCashFunc", this.TotalCash);
            ++this.GAME_LEVEL;
            PlayerPrefs.SetInt("ASASASASAASD", this.GAME_LEVEL);
            PlayerPrefs.SetInt("ASASASASAASD1", this.TotalCash);
            this.GameWindow = 1;
            musicSelected = PlayerPrefs.GetInt("music_selected");
            // Same scene choice as in WellDone. For example, finishing the level 5 mini-game
            // raises GAME_LEVEL to 6, which loads RPG_intro_4 before any music or tutorial
            // preference is read.
            if (this.GAME_LEVEL == 6)
            {
                Application.LoadLevel("RPG_intro_4");
            }
            else if (musicSelected == 1)
            {
                int musicOn = PlayerPrefs.GetInt("GET_musicOn");
                if (musicOn == 0)
                {
                    int tutoDone = PlayerPrefs.GetInt("GET_tuto_1");
                    if (tutoDone == 0)
                    {
                        int tutoFirst = PlayerPrefs.GetInt("tuto_first");
                        if (tutoFirst == 0)
                        {
                            Application.LoadLevel("RPG_tuto_2");
                        }
                        else
                        {
                            float musicVol = PlayerPrefs.GetFloat("musicVol");
                            musicVol -= 0.1f;
                            PlayerPrefs.SetFloat("musicVol", musicVol);
                            Application.LoadLevel("RPG_map");
                        }
                    }
                    else
                    {
                        Application.LoadLevel("RPG_map");
                    }
                }
                else
                {
                    Application.LoadLevel("RPG_map");
                }
            }
            else
            {
                Application.LoadLevel("RPG_tuto_2");
            }
        }
    }

    /// <summary>
    /// Coroutine, so it must be started with StartCoroutine; if called directly it does nothing. It
    /// does nothing unless minigame_started is 1.
    /// </summary>
    public virtual IEnumerator minigameOver()
    {
        if(this.minigame_started == 1)
        {
            // WaitForSeconds uses scaled time, so the 2-second pause stretches if Time.timeScale
            // is lowered and never ends while it is 0.
            yield return new WaitForSeconds(2f);
            GameObject[] OrcsS;
            OrcsS = null;
            // Bombs, fish and both floating-text tags are destroyed after the pause, so they stay
            // visible during it.
            GameObject[] found = OrcsS = GameObject.FindGameObjectsWithTag("disable_bacam_bomb");
            for (int i = 0; i < found.Length; ++i)
            {
                UnityEngine.Object.Destroy(found[i]);
            }
            GameObject[] OrcsS3;
            OrcsS3 = null;
            GameObject[] fish = OrcsS3 = GameObject.FindGameObjectsWithTag("Water_Fish");
            for (int j = 0; j < fish.Length; ++j)
            {
                UnityEngine.Object.Destroy(fish[j]);
            }
            found = OrcsS = GameObject.FindGameObjectsWithTag("exploText");
            for (int i = 0; i < found.Length; ++i)
            {
                UnityEngine.Object.Destroy(found[i]);
            }
            found = OrcsS = GameObject.FindGameObjectsWithTag("recompensaText");
            for (int i = 0; i < found.Length; ++i)
            {
                UnityEngine.Object.Destroy(found[i]);
            }
            // The coroutine only raises these two flags; it does not call minigameReallyOver
            // itself.
            this.miniGame_really_over = 1;
            this.info_minigame_done_pg = 1;
        }
    }

    /// <summary>
    /// Replaces TotalCash with the given amount rather than adding to it; the value is saved by the
    /// level-end methods above.
    /// </summary>
    public virtual void LevelCash(int theCash)
    {
        this.TotalCash = theCash;
    }

    /// <summary>
    /// Stores the given amount in OldCash, replacing any earlier value.
    /// </summary>
    public virtual void LevelOldCash(int theCash)
    {
        this.OldCash = theCash;
    }
}
