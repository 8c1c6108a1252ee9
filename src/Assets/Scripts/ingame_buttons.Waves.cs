/*
 * Runs the enemy waves and the mini-game screens for the in-game controller. Spawn_Orcs keeps
 * itself going through Invoke: each tick rolls a lane from 1 to 5 and an enemy code, chosen by
 * GAME_LEVEL and theLevelTime, then hands the lane to one of the Add_ methods, such as
 * Add_OrcArcher, which places the new prefab in that lane. The hit handlers either count a kill or
 * take 5 from minigameTime, never letting it go below 0. The three coroutines draw the mini-game
 * tutorial pages and the result panel with immediate-mode GUI. They step through info_window_pg on
 * button presses and share info_clicked, time_to_boing and show_seta, and the result panel resets
 * the anvils and wack arrays when dismissed.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour
{
    /// <summary>
    /// Creates one archer at the origin, moves it to x 25 and to the depth and height of lane orcY,
    /// then tells the orc its final y and z. Lane 1 sits at z 50 and each higher lane is 10 nearer,
    /// down to z 10 for lane 5. An orcY outside 1 to 5 leaves y and z at 0.
    /// </summary>
    public virtual void Add_OrcArcher(int orcY)
    {
        // The roll only matters above level 12: rolls 0-49 give the plain archer and 50-99 the
        // elite prefab. At level 12 and below the plain prefab is always used.
        int roll = UnityEngine.Random.Range(0, 100);

        GameObject orc;
        if (this.GAME_LEVEL <= 12)
        {
            orc = (GameObject)GameObject.Instantiate(this.OrcArcher, new Vector3(0f, 0f, 0f), Quaternion.identity);
        }
        else if (roll < 50)
        {
            orc = (GameObject)GameObject.Instantiate(this.OrcArcher, new Vector3(0f, 0f, 0f), Quaternion.identity);
        }
        else
        {
            orc = (GameObject)GameObject.Instantiate(this.OrcArcherElite, new Vector3(0f, 0f, 0f), Quaternion.identity);
        }

        {
            // localPosition is a Vector3 struct, so GetProperty returns a boxed copy and setting x
            // on it alone does not move the orc. PropagateValueTypeChanges writes that copy back
            // into transform.localPosition and then transform into orc; without it the orc would
            // stay at x 0.
            int startX = 25;
            object ObjectThis = orc.transform;
            object ObjectProp = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp, "x", startX);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis, "localPosition", ObjectProp), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis)});
        }

        // Each lane writes z first and y second, each in its own get, set and propagate round, so
        // the second read sees the first write. Example: orcY 3 gives z 30 and y -1.31 + offsetY3.
        if (orcY == 1)
        {
            int laneZ = 50;
            object ObjectThis2 = orc.transform;
            object ObjectProp2 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis2, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp2, "z", laneZ);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis2, "localPosition", ObjectProp2), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis2)});

            // The per-lane offset fields shift each lane's height without changing the constant.
            // With offsetY 0.5, lane 1 gets y 4.78.
            float laneY = 4.28f + this.offsetY;
            object ObjectThis3 = orc.transform;
            object ObjectProp3 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis3, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp3, "y", laneY);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis3, "localPosition", ObjectProp3), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis3)});
        }
        else if (orcY == 2)
        {
            int laneZ = 40;
            object ObjectThis4 = orc.transform;
            object ObjectProp4 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis4, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp4, "z", laneZ);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis4, "localPosition", ObjectProp4), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis4)});

            // Lane 2 height: 1.48 plus offsetY2.
            float laneY = 1.48f + this.offsetY2;
            object ObjectThis5 = orc.transform;
            object ObjectProp5 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis5, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp5, "y", laneY);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis5, "localPosition", ObjectProp5), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis5)});
        }
        else if (orcY == 3)
        {
            int laneZ = 30;
            object ObjectThis6 = orc.transform;
            object ObjectProp6 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis6, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp6, "z", laneZ);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis6, "localPosition", ObjectProp6), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis6)});

            // Lane 3 height: -1.31 plus offsetY3.
            float laneY = -1.31f + this.offsetY3;
            object ObjectThis7 = orc.transform;
            object ObjectProp7 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis7, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp7, "y", laneY);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis7, "localPosition", ObjectProp7), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis7)});
        }
        else if (orcY == 4)
        {
            int laneZ = 20;
            object ObjectThis8 = orc.transform;
            object ObjectProp8 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis8, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp8, "z", laneZ);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis8, "localPosition", ObjectProp8), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis8)});

            // Lane 4 height: -4.08 plus offsetY4.
            float laneY = -4.08f + this.offsetY4;
            object ObjectThis9 = orc.transform;
            object ObjectProp9 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis9, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp9, "y", laneY);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis9, "localPosition", ObjectProp9), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis9)});
        }
        else if (orcY == 5)
        {
            int laneZ = 10;
            object ObjectThis10 = orc.transform;
            object ObjectProp10 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis10, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp10, "z", laneZ);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis10, "localPosition", ObjectProp10), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis10)});

            // Lane 5 height: -6.88 plus offsetY5, the lowest lane.
            float laneY = -6.88f + this.offsetY5;
            object ObjectThis11 = orc.transform;
            object ObjectProp11 = Boo.Lang.Runtime.RuntimeServices.GetProperty(ObjectThis11, "localPosition");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ObjectProp11, "y", laneY);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ObjectThis11, "localPosition", ObjectProp11), new UnityRuntimeServices.MemberValueTypeChange(orc, "transform", ObjectThis11)});
        }

        // y and z are read back from the transform after all the writes, so the orc is told where
        // it actually stands. For an orcY outside 1 to 5 it gets 0 for both.
        orc.SendMessage("SetY", Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(orc, "transform"), "localPosition"), "y"));

        orc.SendMessage("SetZ", Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(orc, "transform"), "localPosition"), "z"));
    }

    /// <summary>
    /// Self-scheduling spawn tick. Each run that passes the gate picks a lane and an enemy code,
    /// spawns if allowed, then schedules its next run with Invoke after a delay in seconds.
    /// </summary>
    public virtual void Spawn_Orcs()
    {
        // While the menu is open nothing spawns and the tick simply retries in 3 seconds. If
        // miniGame, Spawn or GameOver fail the test below, no Invoke happens at all, so the loop
        // stops until Spawn_Orcs is called again.
        if (this.menu_open == true)
        {
            Invoke("Spawn_Orcs", 3f);
        }
        else if (this.miniGame == 0 && this.Spawn == 1 && this.GameOver == 0)
        {
            int roll = UnityEngine.Random.Range(0, 100);

            int height = default(int);
            // Lane distribution over roll 0-99: 0-20 gives lane 1 (21 values), 21-40 lane 2, 41-60
            // lane 3, 61-79 lane 4, and 80-99 lane 5. Roll 80 passes both the fourth and the fifth
            // test and ends as 5, because the last assignment wins.
            if (roll <= 20)
            {
                height = 1;
            }
            if (roll > 20 && roll <= 40)
            {
                height = 2;
            }
            if (roll > 40 && roll <= 60)
            {
                height = 3;
            }
            if (roll > 60 && roll <= 80)
            {
                height = 4;
            }
            if (roll >= 80)
            {
                height = 5;
            }
            // Default enemy code drawn from 0-69, which covers every dispatch band. Every level
            // branch below overwrites it, except the theLevelTime 30-43 band when its roll is 65
            // or more.
            int orcKind = UnityEngine.Random.Range(0, 70);

            // Levels up to 3 only ever get code 5, which dispatches to Add_OrcSoldier.
            if (this.GAME_LEVEL <= 2)
            {
                orcKind = 5;
            }
            else if (this.GAME_LEVEL == 3)
            {
                orcKind = 5;
            }
            else if (this.GAME_LEVEL == 4)
            {
                // Level 4: while theLevelTime is 30 or less, half soldiers (5) and half armored
                // orcs (15); after that only soldiers.
                if (!(this.theLevelTime > 30))
                {
                    roll = UnityEngine.Random.Range(0, 100);

                    if (roll < 50)
                    {
                        orcKind = 5;
                    }
                    else
                    {
                        orcKind = 15;
                    }
                }
                else
                {
                    orcKind = 5;
                }
            }
            else if (this.GAME_LEVEL == 5)
            {
                // Level 5: while theLevelTime is 30 or less, 30 percent soldiers and 70 percent
                // armored; after that only soldiers.
                if (!(this.theLevelTime > 30))
                {
                    roll = UnityEngine.Random.Range(0, 100);

                    if (roll < 30)
                    {
                        orcKind = 5;
                    }
                    else
                    {
                        orcKind = 15;
                    }
                }
                else
                {
                    orcKind = 5;
                }
            }
            else if (this.GAME_LEVEL == 6)
            {
                // Level 6: the mixed phase lasts while theLevelTime is 40 or less, with 40 percent
                // soldiers and 60 percent armored.
                if (!(this.theLevelTime > 40))
                {
                    roll = UnityEngine.Random.Range(0, 100);

                    if (roll < 40)
                    {
                        orcKind = 5;
                    }
                    else
                    {
                        orcKind = 15;
                    }
                }
                else
                {
                    orcKind = 5;
                }
            }
            else if (!(this.theLevelTime <= 90))
            {
                // From level 7 on, the enemy mix follows theLevelTime in bands checked from the
                // top down. Above 90 it is always code 60, which the dispatch below sends to
                // Add_OrcArcher.
                orcKind = 60;
            }
            else if (!(this.theLevelTime <= 80) && !(this.theLevelTime >= 90))
            {
                // Strictly between 80 and 90: code 60 or 55, both of which dispatch to
                // Add_OrcArcher.
                roll = UnityEngine.Random.Range(0, 100);

                if (roll < 50)
                {
                    orcKind = 60;
                }
                else
                {
                    orcKind = 55;
                }
            }
            else if (!(this.theLevelTime <= 70) && !(this.theLevelTime >= 80))
            {
                // Strictly between 70 and 80: code 65, which is above 60 and so goes to
                // Add_OrcDaVinci.
                orcKind = 65;
            }
            else if (!(this.theLevelTime <= 60) && !(this.theLevelTime >= 70))
            {
                // Strictly between 60 and 70: an even split of armored orcs (15) and ogres (45).
                roll = UnityEngine.Random.Range(0, 100);

                if (roll < 50)
                {
                    orcKind = 15;
                }
                else
                {
                    orcKind = 45;
                }
            }
            else if (!(this.theLevelTime <= 50) && !(this.theLevelTime >= 60))
            {
                // Strictly between 50 and 60: rolls 0-29 and 90-99 give 60, 30-59 give 15, and
                // 60-89 give 55. Codes 55 and 60 are both archers, so the result is 70 percent
                // archers and 30 percent armored orcs.
                roll = UnityEngine.Random.Range(0, 100);

                if (roll < 30)
                {
                    orcKind = 60;
                }
                else if (roll >= 30 && roll < 60)
                {
                    orcKind = 15;
                }
                else if (roll >= 60 && roll < 90)
                {
                    orcKind = 55;
                }
                else
                {
                    orcKind = 60;
                }
            }
            else if (!(this.theLevelTime <= 43) && !(this.theLevelTime >= 50))
            {
                // Strictly between 43 and 50: 37 percent ogres (45) and 63 percent soldiers (10).
                roll = UnityEngine.Random.Range(0, 100);

                if (roll < 37)
                {
                    orcKind = 45;
                }
                else
                {
                    orcKind = 10;
                }
            }
            else if (!(this.theLevelTime < 43) && !(this.theLevelTime >= 43))
            {
                roll = UnityEngine.Random.Range(0, 100);

                if (roll < 15)
                {
                    orcKind = 55;
                }
                else if (roll >= 15 && roll < 30)
                {
                    orcKind = 80;
                }
                else if (roll >= 30 && roll < 60)
                {
                    orcKind = 80;
                }
                else
                {
                    orcKind = 15;
                }
            }
            else if (!(this.theLevelTime < 30) && !(this.theLevelTime >= 43))
            {
                // theLevelTime from 30 up to but not including 43. Rolls 0-14 and 45-54 give
                // ogres, 15-29 armored orcs, 30-44 archers and 55-64 heavy orcs (35). Rolls of 65
                // or more keep the 0-69 default drawn earlier.
                roll = UnityEngine.Random.Range(0, 100);

                if (roll < 15)
                {
                    orcKind = 45;
                }
                else if (roll >= 15 && roll < 30)
                {
                    orcKind = 15;
                }
                else if (roll >= 30 && roll < 45)
                {
                    orcKind = 60;
                }
                else if (roll >= 45 && roll < 55)
                {
                    orcKind = 45;
                }
                else if (roll >= 55 && roll < 65)
                {
                    orcKind = 35;
                }
            }
            else if (!(this.theLevelTime <= 35))
            {
                // Only reached above 35 when theLevelTime sits exactly on a band edge: 43, 50, 60,
                // 70, 80 or 90. Here the lane roll is reused without a fresh draw, so the enemy
                // kind follows the lane. Example: roll 45 means lane 3 and code 80, which goes to
                // Add_OrcDaVinci.
                if (roll < 50)
                {
                    orcKind = 80;
                }
                else
                {
                    orcKind = 5;
                }
            }
            else if (!(this.theLevelTime >= 10))
            {
                // theLevelTime under 10: armored orcs only.
                orcKind = 15;
            }
            else if (!(this.theLevelTime >= 26))
            {
                // theLevelTime from 10 up to but not including 26. Rolls 0-14 give ogres, 15-30
                // heavy orcs, 31-84 dragons (25) and 85-99 code 80.
                roll = UnityEngine.Random.Range(0, 100);

                if (roll < 15)
                {
                    orcKind = 45;
                }
                else if (roll >= 15 && roll <= 30)
                {
                    orcKind = 35;
                }
                else if (roll > 30 && roll <= 50)
                {
                    orcKind = 25;
                }
                else if (roll >= 50 && roll < 85)
                {
                    orcKind = 25;
                }
                else
                {
                    orcKind = 80;
                }
            }
            else if (!(this.theLevelTime >= 30))
            {
                // theLevelTime from 26 up to but not including 30. Rolls 0-14 give heavy orcs,
                // 15-30 armored, 31-60 ogres, 61-79 dragons and 80-99 code 80.
                roll = UnityEngine.Random.Range(0, 100);

                if (roll < 15)
                {
                    orcKind = 35;
                }
                else if (roll >= 15 && roll <= 30)
                {
                    orcKind = 15;
                }
                else if (roll >= 30 && roll <= 60)
                {
                    orcKind = 45;
                }
                else if (roll > 60 && roll < 80)
                {
                    orcKind = 25;
                }
                else
                {
                    orcKind = 80;
                }
            }
            // canSpawn only gates the creation of the enemy. The rescheduling below still runs, so
            // with canSpawn 0 the tick keeps running without adding enemies.
            if (this.canSpawn == 1)
            {
                // Codes map in bands of ten, and every Add_ method receives the same lane. Exactly
                // 60 is caught by the archer band first, so only codes above 60 (65, 80) reach
                // Add_OrcDaVinci.
                if (orcKind <= 10)
                {
                    this.Add_OrcSoldier(height);
                }
                else if (orcKind > 10 && orcKind <= 20)
                {
                    this.Add_ArmoredOrc(height);
                }
                else if (orcKind > 20 && orcKind <= 30)
                {
                    this.Add_Dragon(height);
                }
                else if (orcKind > 30 && orcKind <= 40)
                {
                    this.Add_HeavyOrc(height);
                }
                else if (orcKind > 40 && orcKind <= 50)
                {
                    this.AddOgre(height);
                }
                else if (orcKind > 50 && orcKind <= 60)
                {
                    this.Add_OrcArcher(height);
                }
                else if (orcKind >= 60)
                {
                    this.Add_OrcDaVinci(height);
                }
            }

            // Next tick delay is a base time plus Dificuldade, so a larger Dificuldade spaces
            // spawns further apart. Example: level 3 with theLevelTime 20 and Dificuldade 1 waits
            // 4.6 s. A GAME_LEVEL below 1 matches no branch, so nothing is scheduled and the loop
            // ends.
            if (this.GAME_LEVEL == 1)
            {
                if (!(this.theLevelTime > 10))
                {
                    Invoke("Spawn_Orcs", 7.5f + this.Dificuldade);
                }
                else
                {
                    Invoke("Spawn_Orcs", 9f + this.Dificuldade);
                }
            }
            else if (this.GAME_LEVEL == 2)
            {
                Invoke("Spawn_Orcs", 7.5f + this.Dificuldade);
            }
            else if (this.GAME_LEVEL == 3)
            {
                if (!(this.theLevelTime > 40))
                {
                    Invoke("Spawn_Orcs", 3.6f + this.Dificuldade);
                }
                else
                {
                    Invoke("Spawn_Orcs", 9f + this.Dificuldade);
                }
            }
            else if (this.GAME_LEVEL == 4)
            {
                if (!(this.theLevelTime > 40))
                {
                    Invoke("Spawn_Orcs", 4.5f + this.Dificuldade);
                }
                else
                {
                    Invoke("Spawn_Orcs", 8.9f + this.Dificuldade);
                }
            }
            else if (this.GAME_LEVEL == 5)
            {
                if (!(this.theLevelTime > 40))
                {
                    Invoke("Spawn_Orcs", 4.4f + this.Dificuldade);
                }
                else
                {
                    Invoke("Spawn_Orcs", 8.7f + this.Dificuldade);
                }
            }
            else if (this.GAME_LEVEL >= 6)
            {
                if (!(this.theLevelTime > 40))
                {
                    Invoke("Spawn_Orcs", 4.9f + this.Dificuldade);
                }
                else
                {
                    Invoke("Spawn_Orcs", 8.9f + this.Dificuldade);
                }
            }
        }
    }

    public virtual void Orc_Smashed()
    {
        // Counts the kill in OrcDie before calling PlayOrcDie.
        this.OrcDie = 1 + this.OrcDie;
        PlayOrcDie();
    }

    public virtual void seta_Smashed()
    {
        // Each hit takes 5 from minigameTime and clamps the result at 0: 12 becomes 7, then 2,
        // then 0 rather than -3. Knight_Smashed does the same, so both hit kinds drain the same
        // counter.
        this.minigameTime -= 5;
        if (!(this.minigameTime > 0))
        {
            this.minigameTime = 0;
        }
    }

    public virtual void Knight_Smashed()
    {
        this.minigameTime -= 5;
        if (!(this.minigameTime > 0))
        {
            this.minigameTime = 0;
        }
    }

    /// <summary>
    /// Result panel for a finished mini-game. It draws with GUI, so the code before its yield has
    /// to run inside an OnGUI pass.
    /// </summary>
    public virtual System.Collections.IEnumerator show_well_done_minigame()
    {
        GUI.skin.font = this.myFont;
        // Both flags are needed; otherwise this pass draws nothing and does nothing.
        if (this.info_minigame_done_pg == 1 && this.minigame_started == 1)
        {
            // Hides the archer models. show_minigameObjectives1 turns them back on when its second
            // page is dismissed.
            this.soldier_na_tower.renderer.enabled = false;
            this.soldier_bow.renderer.enabled = false;
            this.minigameTime = 0;
            GUI.DrawTexture(new Rect(201, 330, 512, 181), this.tutPage);
            // Only mini_Game_Type 2 can be lost, depending on minigame3_lost. Every other type
            // always shows the victory text.
            if (this.mini_Game_Type == 2)
            {
                if (this.minigame3_lost == 1)
                {
                    GUI.Label(new Rect(360, 406, 401, 30), "Sorry, you lose!");
                    // The panel is redrawn on every pass, so minigame_music_started keeps the tune
                    // from restarting each time. Nothing in these methods clears that flag.
                    if (this.minigame_music_started == 0)
                    {
                        this.minigame_music_started = 1;
                        this.audio.Stop();
                        this.audio.clip = this.defeat_tune;
                        this.audio.loop = false;
                        this.audio.Play();
                    }
                }
                else
                {
                    GUI.Label(new Rect(360, 386, 401, 30), "Congratulations!");
                    GUI.Label(new Rect(360, 406, 401, 30), "You win $1,000 dollars");
                    // minigame3_pay_done pays the 1000 only once per win. It is reopened at the
                    // end of the dismiss step below.
                    if (this.minigame3_pay_done == 0)
                    {
                        this.minigame3_pay_done = 1;
                        this.Add_Score();
                        this.TotalCash = 1000 + this.TotalCash;
                    }
                    if (this.minigame_music_started == 0)
                    {
                        this.minigame_music_started = 1;
                        this.audio.Stop();
                        this.audio.clip = this.victory_tune;
                        this.audio.loop = false;
                        this.audio.Play();
                    }
                }
            }
            else
            {
                GUI.Label(new Rect(360, 374, 401, 30), "Congratulations!");
                GUI.Label(new Rect(360, 394, 401, 30), "You have defended the castle");
                if (this.minigame_music_started == 0)
                {
                    this.minigame_music_started = 1;
                    this.audio.Stop();
                    this.audio.clip = this.victory_tune;
                    this.audio.loop = false;
                    this.audio.Play();
                }
            }
            this.time_to_boing += Time.deltaTime;
            // A press plays the click sound through audio2, waits 0.4 s, and then resets the
            // mini-game state.
            if (Input.GetButtonDown("AllButtons") && this.info_minigame_done_pg == 1)
            {
                this.audio2.SendMessage("set_audio", this.gui_mouse_click);
                yield return new WaitForSeconds(0.4f);
                // info_minigame_done_pg ends at 0 after these two writes, so the condition above
                // fails on the next pass and the panel disappears.
                this.info_minigame_done_pg = 10;
                this.info_minigame_done_pg = 0;
                this.miniGame_really_over = 0;
                this.minigameTime = 0;
                // transform.position returns a Vector3 copy, so each anvil's copy gets y 10 and is
                // then assigned back. Changing the copy alone would leave the anvil where it was.
                Vector3 anvilPosition = this.anvil1.transform.position;
                anvilPosition.y = 10f;
                this.anvil1.transform.position = anvilPosition;
                anvilPosition = this.anvil2.transform.position;
                anvilPosition.y = 10f;
                this.anvil2.transform.position = anvilPosition;
                anvilPosition = this.anvil3.transform.position;
                anvilPosition.y = 10f;
                this.anvil3.transform.position = anvilPosition;
                anvilPosition = this.anvil4.transform.position;
                anvilPosition.y = 10f;
                this.anvil4.transform.position = anvilPosition;
                anvilPosition = this.anvil5.transform.position;
                anvilPosition.y = 10f;
                this.anvil5.transform.position = anvilPosition;
                // Clears all five slots of wackAnvil and wackTime2.
                this.wackAnvil[0] = 0;
                this.wackTime2[0] = 0;
                this.wackAnvil[1] = 0;
                this.wackTime2[1] = 0;
                this.wackAnvil[2] = 0;
                this.wackTime2[2] = 0;
                this.wackAnvil[3] = 0;
                this.wackTime2[3] = 0;
                this.wackAnvil[4] = 0;
                this.wackTime2[4] = 0;
                this.miniGame_really_over = 0;
                // Runs after the anvils and arrays are cleared; the pay latch is then reopened for
                // the next mini-game.
                this.minigameReallyOver();
                this.minigame3_pay_done = 0;
            }
        }
    }

    /// <summary>
    /// Three-page tutorial for the trebuchet mini-game, stepped through with info_window_pg. Page 3
    /// draws nothing and starts the mini-game.
    /// </summary>
    public virtual System.Collections.IEnumerator show_minigameObjectives2()
    {
        GUI.skin.font = this.myFont;
        // miniGame_really_over is cleared on every pass while these pages are shown.
        this.miniGame_really_over = 0;
        if (this.info_window_pg == 1)
        {
            this.miniGame_really_over = 0;
            GUI.DrawTexture(new Rect(201, 330, 512, 181), this.tutPage);
            GUI.Label(new Rect(360, 374, 401, 30), "Defeat this orc at all costs!");
            GUI.Label(new Rect(360, 394, 401, 30), "Defeat this orc to advance to");
            GUI.Label(new Rect(360, 414, 401, 30), "the next level.");
            GUI.Label(new Rect(360, 434, 401, 30), "Use the red left and right button");
            GUI.Label(new Rect(360, 454, 401, 30), "to control the trebuchet");
            if (Input.GetButtonDown("AllButtons"))
            {
                // A press with info_clicked 0 sets it to 1, plays the click, waits 0.2 s and
                // advances the page. A press while it is 1 only raises it to 2, and the check
                // below puts it back to 0. So the press right after an advance is absorbed, and
                // the one after that advances again.
                if (this.info_clicked == 0)
                {
                    this.info_clicked = 1 + this.info_clicked;
                    this.audio2.SendMessage("set_audio", this.gui_mouse_click);
                    yield return new WaitForSeconds(0.2f);
                    // Rechecks the page after the wait, so that a page already changed during the
                    // 0.2 s is not pushed a further step.
                    if (this.info_window_pg == 1)
                    {
                        this.info_window_pg = 2;
                    }
                }
                else
                {
                    this.info_clicked = 1 + this.info_clicked;
                }
                if (this.info_clicked == 2)
                {
                    this.info_clicked = 0;
                }
            }
        }
        else if (this.info_window_pg == 2)
        {
            GUI.DrawTexture(new Rect(201, 330, 512, 181), this.tutPage);
            GUI.Label(new Rect(360, 374, 401, 30), "Control the trebuchet to help");
            GUI.Label(new Rect(360, 394, 401, 30), "aim the flaming boulders at the Orc");
            GUI.Label(new Rect(360, 414, 401, 30), "to defeat him!");
            if (Input.GetButtonDown("AllButtons"))
            {
                if (this.info_clicked == 0)
                {
                    this.info_clicked = 1 + this.info_clicked;
                    this.audio2.SendMessage("set_audio", this.gui_mouse_click);
                    yield return new WaitForSeconds(0.2f);
                    if (this.info_window_pg == 2)
                    {
                        this.info_window_pg = 3;
                    }
                }
                else
                {
                    this.info_clicked = 1 + this.info_clicked;
                }
                if (this.info_clicked == 2)
                {
                    this.info_clicked = 0;
                }
            }
            // Blinking arrow: every 0.6 s of accumulated deltaTime, show_seta flips and the timer
            // restarts. GUI_boing is sent only when the arrow turns on, so there is one sound per
            // 1.2 s.
            this.time_to_boing += Time.deltaTime;
            if (this.time_to_boing >= 0.6f)
            {
                if (this.show_seta == 1)
                {
                    this.show_seta = 0;
                }
                else
                {
                    this.show_seta = 1;
                }
                this.time_to_boing = 0;
                if (this.show_seta == 1)
                {
                    this.SendMessage("GUI_boing");
                }
            }
            if (this.show_seta == 1)
            {
                GUI.DrawTexture(new Rect(738, 643, 42, 43), this.seta_tutorial_right);
            }
        }
        else if (this.info_window_pg == 3)
        {
            // Page 3 needs no press. An advance from page 2 leaves info_clicked at 1, so the first
            // pass here raises it to 2 and resets it to 0. The next pass sets info_mini_window and
            // minigame_started. Nothing in this method moves info_window_pg off 3.
            this.show_seta = 0;
            if (this.info_clicked == 0)
            {
                this.info_mini_window = 1;
                this.info_clicked = 1 + this.info_clicked;
                this.minigame_started = 1;
                this.miniGame_really_over = 0;
                this.audio2.SendMessage("set_audio", this.gui_mouse_click);
                yield return new WaitForSeconds(0.2f);
            }
            else
            {
                this.info_clicked = 1 + this.info_clicked;
            }
            if (this.info_clicked == 2)
            {
                this.info_clicked = 0;
            }
        }
    }

    /// <summary>
    /// Three-page tutorial for the knight mini-game, with the same paging and info_clicked rules as
    /// show_minigameObjectives2.
    /// </summary>
    public virtual System.Collections.IEnumerator show_minigameObjectives1()
    {
        GUI.skin.font = this.myFont;
        // Set on every pass, so minigameTime reads 21 for as long as these pages are drawn.
        // Knight_Smashed and seta_Smashed later take 5 off it per hit.
        this.minigameTime = 21f;
        this.miniGame_really_over = 0;
        if (this.info_window_pg == 1)
        {
            this.minigameTime = 21f;
            this.miniGame_really_over = 0;
            GUI.DrawTexture(new Rect(201, 330, 512, 181), this.tutPage);
            GUI.Label(new Rect(360, 374, 401, 30), "Mighty knights are attempting");
            GUI.Label(new Rect(360, 394, 401, 30), "to enter your castle.");
            GUI.Label(new Rect(360, 414, 401, 30), "defend the castle with the");
            // Here the blinking arrow and its GUI_boing sound appear on page 1 instead of page 2.
            this.time_to_boing += Time.deltaTime;
            if (this.time_to_boing >= 0.6f)
            {
                if (this.show_seta == 1)
                {
                    this.show_seta = 0;
                }
                else
                {
                    this.show_seta = 1;
                }
                this.time_to_boing = 0;
                if (this.show_seta == 1)
                {
                    this.SendMessage("GUI_boing");
                }
            }
            if (this.show_seta == 1)
            {
                GUI.DrawTexture(new Rect(738, 643, 42, 43), this.seta_tutorial_right);
            }
            if (Input.GetButtonDown("AllButtons"))
            {
                if (this.info_clicked == 0)
                {
                    this.info_clicked = 1 + this.info_clicked;
                    this.audio2.SendMessage("set_audio", this.gui_mouse_click);
                    yield return new WaitForSeconds(0.2f);
                    if (this.info_window_pg == 1)
                    {
                        this.info_window_pg = 2;
                    }
                }
                else
                {
                    this.info_clicked = 1 + this.info_clicked;
                }
                if (this.info_clicked == 2)
                {
                    this.info_clicked = 0;
                }
            }
        }
        else if (this.info_window_pg == 2)
        {
            GUI.DrawTexture(new Rect(201, 330, 512, 181), this.tutPage);
            GUI.Label(new Rect(360, 374, 401, 30), "right hand mouse button.");
            GUI.Label(new Rect(360, 394, 401, 30), "Defeat the Knight with your");
            GUI.Label(new Rect(360, 414, 401, 30), "archer that has a bow.");
            GUI.Label(new Rect(360, 434, 401, 30), "Shoot arrows at orcs.");
            if (Input.GetButtonDown("AllButtons"))
            {
                if (this.info_clicked == 0)
                {
                    this.info_clicked = 1 + this.info_clicked;
                    this.audio2.SendMessage("set_audio", this.gui_mouse_click);
                    yield return new WaitForSeconds(0.2f);
                    // Shows the archer models again after the wait, undoing the hide in
                    // show_well_done_minigame, before the mini-game starts on page 3.
                    this.soldier_na_tower.renderer.enabled = true;
                    this.soldier_bow.renderer.enabled = true;
                    if (this.info_window_pg == 2)
                    {
                        this.info_window_pg = 3;
                    }
                }
                else
                {
                    this.info_clicked = 1 + this.info_clicked;
                }
                if (this.info_clicked == 2)
                {
                    this.info_clicked = 0;
                }
            }
        }
        else if (this.info_window_pg == 3)
        {
            // Same start step as the trebuchet tutorial. The first pass on page 3 only cycles
            // info_clicked back to 0, and the next pass sets info_mini_window and
            // minigame_started.
            if (this.info_clicked == 0)
            {
                this.info_mini_window = 1;
                this.info_clicked = 1 + this.info_clicked;
                this.minigame_started = 1;
                this.miniGame_really_over = 0;
                this.audio2.SendMessage("set_audio", this.gui_mouse_click);
                yield return new WaitForSeconds(0.2f);
            }
            else
            {
                this.info_clicked = 1 + this.info_clicked;
            }
            if (this.info_clicked == 2)
            {
                this.info_clicked = 0;
            }
        }
    }
}
