/*
 * Handles achievement unlocks, the tutorial pages, the talking knight and randomized orc voice
 * lines for the in-game screen, using fields shared with the rest of the partial class.
 * Unlock_Achievement compares persistent PlayerPrefs counters with thresholds, saves each newly
 * earned flag, and sets unlock_message and achievment_type. Achievement_Message then draws the
 * badge for that type until its own timer runs out and clears both. PlayTutorial draws page pg,
 * blinks hint arrows on a shared 0.6 s timer and ends the tutorial on page 10. The sound helpers
 * pick a clip by rolling a random integer into bands of ten and pass it to audio2's PlayClip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{

	float px = 0.785f;

	
	float nativeVerticalResolution = 512f;
	public GameObject[] orcM = new GameObject[5];
	public float[] wackTime = new float[5];
	public int[] wackDir = new int[5];
	public int[] wackFaction = new int[5];
	public int[] wackAnvil = new int[5];
	public float[] wackTime2 = new float[5];
	public int placing_unit = -1;
	public int[] ActiveHumans1 = new int[10];
	public int[] ActiveHumans2 = new int[10];
	public int[] ActiveHumans3 = new int[10];
	public int[] ActiveHumans4 = new int[10];
	public int[] ActiveHumans5 = new int[10];
	public GameObject[] waterTiles1 = new GameObject[10];
	public GameObject[] waterTiles2 = new GameObject[10];
	public GameObject[] waterTiles3 = new GameObject[10];
	public GameObject[] waterTiles4 = new GameObject[10];
	public GameObject[] waterTiles5 = new GameObject[10];
	public int[] waterBoolean1 = new int[10];
	public int[] waterBoolean2 = new int[10];
	public int[] waterBoolean3 = new int[10];
	public int[] waterBoolean4 = new int[10];
	public int[] waterBoolean5 = new int[10];
	public int[] wackMole = new int[5];
	public int box1 = -1;
	public int box2 = -1;
	public int box3 = -1;
	public int box4 = -1;
	public int box5 = -1;
	public int box6 = -1;
	public int GAME_LEVEL = 1;
	public float Tbacamarte_time = 0.06f;
	public float TbacamarteShotgun_time = 0.04f;
	public float Tbacamarte_helmet_Time = 0.02f;
	public float Tbacamarte_shotgun_helmet = 0.06f;
	public float Tlongbow_cooldown_time = 0.02f;
	public float Tlongbow_chainmail_time = 0.03f;
	public float Tlongbow_chainmail_full_time = 0.04f;
	public float Tknight_cooldown_time = 0.06f;
	public float Tknight_machado = 0.09f;
	public float Tknight_golden_sword = 0.06f;
	public float Tknight_golden_machado_time = 0.04f;
	public float Tknight_golden_hammer_time = 0.05f;
	public float Tbolas_cooldown_time = 0.08f;
	public float Tbolas_spikes_cooldown_time = 0.06f;
	public float Tbolas_horns_cooldown_time = 0.06f;
	public float Tbolas_spikes_horns = 0.07f;
	public float Tmachado_cooldown_time = 0.08f;
	public float Tmachado_shield_cooldown_time = 0.06f;
	public float Tmachado_hammer_cooldown_time = 0.05f;
	public float Tmachado_hammer_shield_time = 0.05f;
	public float Tmachado_helmet_cooldown_time = 0.05f;
	public float Tarcher_cooldown = 0.05f;
	public float Tarcher_golden_cooldown_time = 0.02f;
	public float Tarcher_golden_helmet_cooldownY_time = 0.03f;
	public float Tbomb_cooldownY_time = 0.05f;
	public float Trock_cooldownY = 0.06f;
	public float Twater_cooldownY = 0.06f;
	public float Ttorno_cooldownY = 0.06f;
	public float Thand_cooldownY = 0.06f;
	public float offsetY = 0.8f;
	public float offsetY2 = 0.9f;
	public float offsetY3 = 1.1f;
	public float offsetY4 = 1.2f;
	public float offsetY5 = 1.3f;
	/// <summary>
	/// Seconds until the first growl in MakeGrr. After each growl MakeGrr draws a new value from 28
	/// to 36.
	/// </summary>
	public float timeToGRRR = 15;
	/// <summary>
	/// Selects the badge Achievement_Message draws. It stays -1 until Unlock_Achievement sets it to
	/// a value from 1 to 12.
	/// </summary>
	public int achievment_type = -1;
	/// <summary>
	/// Tutorial page that PlayTutorial draws. Pages 1 to 9 show text, and page 10 ends the
	/// tutorial.
	/// </summary>
	public int pg = 1;
	public int xxx_1 = 1;
	public int aax = 207;
	public int ArcherCap = 10;
	public int BolasCap = 10;
	public int ShotgunCap = 10;
	public int currentArcherCap = 10;
	public int currentBolasCap = 10;
	public int currentShotgunCap = 10;
	public int goup = 1;
	public int info_window_pg = 1;
	public float minigameTime = 21f;
	public int info_minigame_done_pg = 1;
	public int previousOrcLane;
	public float line1YTiming = 0.6f;
	public int new_orc_line1Y = 1;
	float waitTime_line1Y = 3f;
	int total_orc1Y = 5;
	public float line2YTiming = 0.6f;
	float waitTime_line2Y = 5f;
	int total_orc2Y = 3;
	public float line3YTiming = 0.6f;
	float waitTime_line3Y = 3.5f;
	int total_orc3Y = 4;
	public float line4YTiming = 0.1f;
	float waitTime_line4Y = 2.5f;
	int total_orc4Y = 4;
	public float line5YTiming = 0.6f;
	public int new_orc_line5Y = 1;
	float waitTime_line5Y = 3f;
	int total_orc5Y = 5;
	public float line6YTiming = 0.8f;
	float waitTime_line6Y = 5f;
	int total_orc6Y = 3;
	public float line7YTiming = 0.1f;
	float waitTime_line7Y = 2.5f;
	int total_orc7Y = 4;
	public float line8YTiming = 0.1f;
	float waitTime_line8Y = 2.5f;
	int total_orc8Y = 4;
	public int pushing_press_up = 1;
	public int OrcsToKill = 10;
	public int canSpawn = 1;
	public float theLevelTime = 50f;
	public int flagID = 5;
	public int oldLevel = -1;

	
	
	/// <summary>
	/// Plays the shot sound by sending the clip to the PlayClip handler on audio2, the same route
	/// the other sound helpers use.
	/// </summary>
	public virtual void catapult_fire()
	{
		audio2.SendMessage("PlayClip", cataplut_shoot);
	}

	
	 
	/// <summary>
	/// Plays the reload sound through audio2, like catapult_fire.
	/// </summary>
	public virtual void catapult_recharge()
	{
		audio2.SendMessage("PlayClip", catapult_load);
	}

	
	 
	/// <summary>
	/// Uses GUI.DrawTexture, so it only works while Unity is handling an OnGUI event. It draws the
	/// shared "unlocked" banner and, under it, the badge for achievment_type. Each badge has its
	/// own rectangle so its width stays centred.
	/// </summary>
	public virtual void Achievement_Message()
	{
		// unlock_msg is the display timer. It grows by the frame time on each call and is reset
		// below.
		unlock_msg += Time.deltaTime;
		GUI.DrawTexture(new Rect(245, 230, 512, 54), Achievement_unlock);
		if (achievment_type == 1)
		{
			GUI.DrawTexture(new Rect(433, 292, 117, 220), catapults_kill50);
		}
		else if (achievment_type == 2)
		{
			GUI.DrawTexture(new Rect(433, 292, 117, 220), catapults_kills300);
		}
		else if (achievment_type == 3)
		{
			GUI.DrawTexture(new Rect(444, 292, 99, 217), close_combat100);
		}
		else if (achievment_type == 4)
		{
			GUI.DrawTexture(new Rect(444, 292, 99, 217), close_combat300);
		}
		else if (achievment_type == 5)
		{
			GUI.DrawTexture(new Rect(424, 292, 160, 167), ranged_500);
		}
		else if (achievment_type == 6)
		{
			GUI.DrawTexture(new Rect(424, 292, 160, 167), ranged_1000);
		}
		else if (achievment_type == 7)
		{
			GUI.DrawTexture(new Rect(459, 292, 91, 192), multiple_catapults_150);
		}
		else if (achievment_type == 8)
		{
			GUI.DrawTexture(new Rect(449, 292, 130, 186), skyKills50);
		}
		else if (achievment_type == 9)
		{
			GUI.DrawTexture(new Rect(449, 292, 130, 186), skyKills300);
		}
		else if (achievment_type == 10)
		{
			GUI.DrawTexture(new Rect(437, 292, 140, 163), tool_Kills50);
		}
		else if (achievment_type == 11)
		{
			GUI.DrawTexture(new Rect(437, 292, 140, 163), tool_Kills300);
		}
		else if (achievment_type == 12)
		{
			GUI.DrawTexture(new Rect(419, 292, 166, 207), totalHoney100);
		}
		// After 8.6 s of accumulated time, clears unlock_message, the flag Unlock_Achievement
		// raises, and zeroes the timer for the next unlock.
		if (unlock_msg >= 8.6f)
		{
			unlock_message = 0;
			unlock_msg = 0;
		}
	}

	
	 
	/// <summary>
	/// Checks seven PlayerPrefs counters against their thresholds. A missing key reads as 0, so a
	/// missing counter fails its threshold and a missing flag counts as not yet earned. Each flag
	/// is written to 1 once, so an achievement fires only one time across sessions. If several
	/// unlock in the same call, every flag is saved, but achievment_type keeps only the last one,
	/// so only that badge is shown.
	/// </summary>
	public virtual void Unlock_Achievement()
	{
		// Uses >= 50 and >= 300. Worked example: with HUMAN_SHUTS at 320 and neither flag set,
		// both flags are saved in one call and achievment_type ends at 2.
		int kill_PH = PlayerPrefs.GetInt("HUMAN_SHUTS");
		if (kill_PH >= 50)
		{
			int G = PlayerPrefs.GetInt("Achiev.Aut50C");
			if (G == 0)
			{
				PlayerPrefs.SetInt("Achiev.Aut50C", 1);
				unlock_message = 1;
				achievment_type = 1;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
			int H = PlayerPrefs.GetInt("Achiev.Aut300C");
			// The 300 check is nested inside the 50 check. It is only reached once the lower
			// threshold is met, but it does not need the lower flag to be set first.
			if (H == 0 && kill_PH >= 300)
			{
				PlayerPrefs.SetInt("Achiev.Aut300C", 1);
				unlock_message = 1;
				achievment_type = 2;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
		}
		int PH_melee = PlayerPrefs.GetInt("HUMAN_MELEE");
		// Uses strict greater-than, unlike the catapult counter. A melee count of exactly 100 does
		// not unlock, but 101 does, and the second tier needs 301.
		if (PH_melee > 100)
		{
			int I = PlayerPrefs.GetInt("Achiev.Close100C");
			if (I == 0)
			{
				PlayerPrefs.SetInt("Achiev.Close100C", 1);
				unlock_message = 1;
				achievment_type = 3;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
			int J = PlayerPrefs.GetInt("Achiev.Close300C");
			if (J == 0 && PH_melee > 300)
			{
				PlayerPrefs.SetInt("Achiev.Close300C", 1);
				unlock_message = 1;
				achievment_type = 4;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
		}
		int PH_ranged = PlayerPrefs.GetInt("HUMAN_RANGED");
		// Also strict: 501 is needed for the first tier and 1001 for the second.
		if (PH_ranged > 500)
		{
			int K = PlayerPrefs.GetInt("Achiev.Ranged500C");
			if (K == 0)
			{
				PlayerPrefs.SetInt("Achiev.Ranged500C", 1);
				unlock_message = 1;
				achievment_type = 5;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
			int L = PlayerPrefs.GetInt("Achiev.Ranged1000C");
			if (L == 0 && PH_ranged > 1000)
			{
				PlayerPrefs.SetInt("Achiev.Ranged1000C", 1);
				unlock_message = 1;
				achievment_type = 6;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
		}
		int UP_Aut = PlayerPrefs.GetInt("Up_Autos");
		// Single tier, inclusive threshold of 150.
		if (UP_Aut >= 150)
		{
			int M = PlayerPrefs.GetInt("Achiev.MultiAut150C");
			if (M == 0)
			{
				PlayerPrefs.SetInt("Achiev.MultiAut150C", 1);
				unlock_message = 1;
				achievment_type = 7;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
		}
		int sky_kills = PlayerPrefs.GetInt("sky_kills");
		// Strict thresholds: 51 for the first tier and 301 for the second.
		if (sky_kills > 50)
		{
			int N = PlayerPrefs.GetInt("Achiev.SkyKills50C");
			if (N == 0)
			{
				PlayerPrefs.SetInt("Achiev.SkyKills50C", 1);
				unlock_message = 1;
				achievment_type = 8;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
			int O = PlayerPrefs.GetInt("Achiev.SkyKills300C");
			if (O == 0 && sky_kills > 300)
			{
				PlayerPrefs.SetInt("Achiev.SkyKills300C", 1);
				unlock_message = 1;
				achievment_type = 9;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
		}
		int hook_kills = PlayerPrefs.GetInt("tools_kills");
		// Reads the "tools_kills" counter into hook_kills. Its thresholds are strict, like
		// sky_kills.
		if (hook_kills > 50)
		{
			int P = PlayerPrefs.GetInt("Achiev.HookKills50C");
			if (P == 0)
			{
				PlayerPrefs.SetInt("Achiev.HookKills50C", 1);
				unlock_message = 1;
				achievment_type = 10;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
			int Q = PlayerPrefs.GetInt("Achiev.HookKills300C");
			if (Q == 0 && hook_kills > 300)
			{
				PlayerPrefs.SetInt("Achiev.HookKills300C", 1);
				unlock_message = 1;
				achievment_type = 11;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
		}
		int honey = PlayerPrefs.GetInt("TotalHoney");
		// Single tier, inclusive threshold of 100.
		if (honey >= 100)
		{
			int R = PlayerPrefs.GetInt("Achiev.Honey100C");
			if (R == 0)
			{
				PlayerPrefs.SetInt("Achiev.Honey100C", 1);
				unlock_message = 1;
				achievment_type = 12;
				audio2.SendMessage("PlayClip", achiev_sound);
			}
		}
	}

	
	 
	/// <summary>
	/// Plays the placement sound directly on this object's AudioSource, not through audio2.
	/// </summary>
	public virtual void PlaceKnight()
	{
		audio.PlayOneShot(place_knight);
	}

	
	 
	/// <summary>
	/// play_begin acts as a latch: the opening line plays only while it is 0, and this method never
	/// resets it.
	/// </summary>
	public virtual void PlayOrcsBegin()
	{
		if (play_begin == 0)
		{
			play_begin = 1;
			// The integer Random.Range excludes its upper bound, so this gives 0 to 79. Each block
			// of ten maps to one of eight clips. Example: 47 falls in 40 to 49 and plays begin5.
			int Randome = UnityEngine.Random.Range(0, 80);
			if (Randome < 10)
			{
				audio2.SendMessage("PlayClip", begin1);
			}
			else if (Randome >= 10 && Randome < 20)
			{
				audio2.SendMessage("PlayClip", begin2);
			}
			else if (Randome >= 20 && Randome < 30)
			{
				audio2.SendMessage("PlayClip", begin3);
			}
			else if (Randome >= 30 && Randome < 40)
			{
				audio2.SendMessage("PlayClip", begin4);
			}
			else if (Randome >= 40 && Randome < 50)
			{
				audio2.SendMessage("PlayClip", begin5);
			}
			else if (Randome >= 50 && Randome < 60)
			{
				audio2.SendMessage("PlayClip", begin6);
			}
			else if (Randome >= 60 && Randome < 70)
			{
				audio2.SendMessage("PlayClip", begin7);
			}
			else if (Randome < 80)
			{
				audio2.SendMessage("PlayClip", begin8);
			}
		}
	}

	
	 
	/// <summary>
	/// A coroutine, so it only runs through StartCoroutine, as Game_Over does. play_win blocks
	/// overlapping calls and is cleared after 5 s, so the victory line can play again later.
	/// </summary>
	public virtual IEnumerator PlayOrcsWin()
	{
		if (play_win == 0)
		{
			play_win = 1;
			// Gives 0 to 19. Values under 10 play orcs_win1, and the rest (10 to 19) reach the <
			// 40 branch, so each clip has even odds.
			int Randome = UnityEngine.Random.Range(0, 20);
			if (Randome < 10)
			{
				audio2.SendMessage("PlayClip", orcs_win1);
			}
			else if (Randome < 40)
			{
				audio2.SendMessage("PlayClip", orcs_win2);
			}
			// The guard stays raised during this wait, so calls made within 5 s do nothing.
			yield return new WaitForSeconds(5f);
			play_win = 0;
		}
	}

	
	 
	/// <summary>
	/// Same pattern as PlayOrcsWin, with play_lose as the guard and four clips.
	/// </summary>
	public virtual IEnumerator PlayOrcsLoose()
	{
		if (play_lose == 0)
		{
			play_lose = 1;
			// Gives 0 to 39: four bands of ten, one per clip. For example, 25 plays orcs_loose3.
			int Randome = UnityEngine.Random.Range(0, 40);
			if (Randome < 10)
			{
				audio2.SendMessage("PlayClip", orcs_loose1);
			}
			else if (Randome >= 10 && Randome < 20)
			{
				audio2.SendMessage("PlayClip", orcs_loose2);
			}
			else if (Randome >= 20 && Randome < 30)
			{
				audio2.SendMessage("PlayClip", orcs_loose3);
			}
			else if (Randome < 40)
			{
				audio2.SendMessage("PlayClip", orcs_loose4);
			}
			yield return new WaitForSeconds(5f);
			play_lose = 0;
		}
	}

	
	 
	/// <summary>
	/// Meant to be called every frame. It accumulates frame time in grrTime and plays one ambient
	/// orc sound whenever the current interval has passed.
	/// </summary>
	public virtual void MakeGrr()
	{
		grrTime += Time.deltaTime;
		if (grrTime >= timeToGRRR)
		{
			grrTime = 0;
			// The integer Range(1, 10) gives 1 to 9, so the next growl comes 28 to 36 s later.
			timeToGRRR = 27 + UnityEngine.Random.Range(1, 10);
			// Gives 0 to 109, split into eleven bands of ten. The final else covers 100 to 109 and
			// plays orcs_grr6.
			int Randome = UnityEngine.Random.Range(0, 110);
			if (Randome < 10)
			{
				audio2.SendMessage("PlayClip", orcs_grr1);
			}
			else if (Randome >= 10 && Randome < 20)
			{
				audio2.SendMessage("PlayClip", orcs_grr2);
			}
			else if (Randome >= 20 && Randome < 30)
			{
				audio2.SendMessage("PlayClip", orcs_grr3);
			}
			else if (Randome >= 30 && Randome < 40)
			{
				audio2.SendMessage("PlayClip", orcs_grr4);
			}
			else if (Randome >= 40 && Randome < 50)
			{
				audio2.SendMessage("PlayClip", orcs_grr5);
			}
			else if (Randome >= 50 && Randome < 60)
			{
				audio2.SendMessage("PlayClip", growl1);
			}
			else if (Randome >= 60 && Randome < 70)
			{
				audio2.SendMessage("PlayClip", growl2);
			}
			else if (Randome >= 70 && Randome < 80)
			{
				audio2.SendMessage("PlayClip", growl3);
			}
			else if (Randome >= 80 && Randome < 90)
			{
				audio2.SendMessage("PlayClip", growl4);
			}
			else if (Randome >= 90 && Randome < 100)
			{
				audio2.SendMessage("PlayClip", growl5);
			}
			else
			{
				audio2.SendMessage("PlayClip", orcs_grr6);
			}
		}
	}

	
	 
	/// <summary>
	/// Picks one of eleven death clips with equal odds, using the same banding as MakeGrr. It has
	/// no guard, so each call plays a clip.
	/// </summary>
	public virtual void PlayOrcDie()
	{
		int Randome = UnityEngine.Random.Range(0, 110);
		if (Randome < 10)
		{
			audio2.SendMessage("PlayClip", orcs_die1);
		}
		else if (Randome >= 10 && Randome < 20)
		{
			audio2.SendMessage("PlayClip", orcs_die2);
		}
		else if (Randome >= 20 && Randome < 30)
		{
			audio2.SendMessage("PlayClip", orcs_die3);
		}
		else if (Randome >= 30 && Randome < 40)
		{
			audio2.SendMessage("PlayClip", orcs_die4);
		}
		else if (Randome >= 40 && Randome < 50)
		{
			audio2.SendMessage("PlayClip", orcs_die5);
		}
		else if (Randome >= 50 && Randome < 60)
		{
			audio2.SendMessage("PlayClip", orcs_die6);
		}
		else if (Randome >= 60 && Randome < 70)
		{
			audio2.SendMessage("PlayClip", orcs_die7);
		}
		else if (Randome >= 70 && Randome < 80)
		{
			audio2.SendMessage("PlayClip", orcs_die8);
		}
		else if (Randome >= 80 && Randome < 90)
		{
			audio2.SendMessage("PlayClip", orcs_die9);
		}
		else if (Randome >= 90 && Randome < 100)
		{
			audio2.SendMessage("PlayClip", orcs_die10);
		}
		else
		{
			audio2.SendMessage("PlayClip", orcs_die11);
		}
	}

	
	 
	/// <summary>
	/// Three-state sequence kept in Knight_FSM. State 0 walks the knight in, state 1 holds it
	/// talking, and state 2 walks it out. It is advanced once per call, so it must be called every
	/// frame while show_knight is active.
	/// </summary>
	public virtual void KnightMove2()
	{
		// State 0: moves right at 8 units per second while x is at or below -10. Once past that,
		// it starts the talk animation and sound, switches to state 1 and raises render_troops.
		if (Knight_FSM == 0)
		{
			if (TalkingKnight.transform.position.x <= -10)
			{
				// transform.position returns a copy of the Vector3, so the new x is written to a
				// local copy and the whole vector is assigned back.
				float targetX = TalkingKnight.transform.position.x + 8 * Time.deltaTime;
				Vector3 position = TalkingKnight.transform.position;
				float newX = targetX;
				position.x = newX;
				Vector3 newPosition = position;
				TalkingKnight.transform.position = newPosition;
			}
			else
			{
				TalkingKnight.animation.Play("Knight_talk");
				Knight_FSM = 1;
				render_troops = 1;
				audio.PlayOneShot(talk);
			}
		}
		else if (Knight_FSM == 1)
		{
			// talk_count grows by 0.3 per second, so it reaches 2 after about 6.7 s. render_troops
			// is raised again on every call while talking.
			talk_count += 0.3f * Time.deltaTime;
			render_troops = 1;
			if (talk_count >= 2f)
			{
				Knight_FSM = 2;
				talk_count = 0;
				TalkingKnight.animation.Play("Knight_Idle");
			}
		}
		else if (Knight_FSM == 2)
		{
			// State 2: walks left at the same 8 units per second. At x <= -16 it lowers
			// show_knight and returns to state 0, so the next appearance walks in again from where
			// it stopped.
			float targetX = TalkingKnight.transform.position.x - 8 * Time.deltaTime;
			Vector3 position = TalkingKnight.transform.position;
			float newX = targetX;
			position.x = newX;
			Vector3 newPosition = position;
			TalkingKnight.transform.position = newPosition;
			if (TalkingKnight.transform.position.x <= -16)
			{
				show_knight = 0;
				Knight_FSM = 0;
			}
		}
	}

	
	 
	/// <summary>
	/// Draws the current tutorial page. The label font is switched to myFont for the page and
	/// restored to myFont2 at the end, so later GUI code keeps its usual font.
	/// </summary>
	public virtual void PlayTutorial()
	{
		GUI.skin.font = myFont;
		if (pg == 1)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "Ahoy, mighty catapult mongers!");
			GUI.Label(new Rect(360, 394, 401, 30), "Please, for the sake of all things orc,");
			GUI.Label(new Rect(360, 414, 401, 30), "read what i have to say.");
		}
		else if (pg == 2)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "If you want to move a catapult,");
			GUI.Label(new Rect(360, 394, 401, 30), "hold one of the many buttons for around 1 second.");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(950, 140, 42, 43), seta_tutorial_right);
				GUI.DrawTexture(new Rect(950, 280, 42, 43), seta_tutorial_right);
				GUI.DrawTexture(new Rect(950, 400, 42, 43), seta_tutorial_right);
				GUI.DrawTexture(new Rect(950, 520, 42, 43), seta_tutorial_right);
				GUI.DrawTexture(new Rect(950, 640, 42, 43), seta_tutorial_right);
			}
			// Blink timer: every 0.6 s show_seta flips, and the GUI_boing message is sent to this
			// object only when the arrows turn back on. time_to_boing and show_seta are shared by
			// all pages, so the blink phase carries over when pg changes. Pages 1, 7 and 9 do not
			// advance it.
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0;
				if (show_seta == 1)
				{
					SendMessage("GUI_boing");
				}
			}
		}
		else if (pg == 3)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "The Catapults are also doomed to turn left...");
			GUI.Label(new Rect(360, 394, 401, 30), "but you can move them back with the same procedure.");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(90, 140, 42, 43), seta_tutorial_left);
				GUI.DrawTexture(new Rect(90, 280, 42, 43), seta_tutorial_left);
				GUI.DrawTexture(new Rect(90, 400, 42, 43), seta_tutorial_left);
				GUI.DrawTexture(new Rect(90, 520, 42, 43), seta_tutorial_left);
				GUI.DrawTexture(new Rect(90, 640, 42, 43), seta_tutorial_left);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0;
				if (show_seta == 1)
				{
					SendMessage("GUI_boing");
				}
			}
		}
		else if (pg == 4)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "Look at the screen: to move a catapult,");
			GUI.Label(new Rect(360, 394, 401, 30), "First: some text will appear below the catapult");
			GUI.Label(new Rect(360, 414, 401, 30), "Second: a flower will start to pump up on top.");
			GUI.Label(new Rect(360, 434, 401, 30), "Wait until its finished, and the catapult will move!");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(261, 63, 42, 43), seta_tutorial);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0;
				if (show_seta == 1)
				{
					SendMessage("GUI_boing");
				}
			}
		}
		else if (pg == 5)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "Look now: below the font of a catapult,");
			GUI.Label(new Rect(360, 394, 401, 30), "there will be a white square, which");
			GUI.Label(new Rect(360, 414, 401, 30), "represents the distance the capulta can reach");
			GUI.Label(new Rect(360, 434, 401, 30), "when you release the flower.");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(280, 102, 42, 43), seta_tutorial);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0;
				if (show_seta == 1)
				{
					SendMessage("GUI_boing");
				}
			}
		}
		else if (pg == 6)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "Now, there is also the sprinkler that will");
			GUI.Label(new Rect(360, 394, 401, 30), "water the catapults when pressed.");
			GUI.Label(new Rect(360, 414, 401, 30), "The catapults don't gain energy for one hour,");
			GUI.Label(new Rect(360, 434, 401, 30), "if you just pump them to give them more power.");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(196, 547, 42, 43), seta_tutorial);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0;
				if (show_seta == 1)
				{
					SendMessage("GUI_boing");
				}
			}
		}
		else if (pg == 7)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "If they come back to your sight,");
			GUI.Label(new Rect(360, 394, 401, 30), "they will ask you to water them,");
			GUI.Label(new Rect(360, 414, 401, 30), "in order to give them protection against the rain,");
			GUI.Label(new Rect(360, 434, 401, 30), "and they will give offer you their drops back.");
		}
		else if (pg == 8)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 394, 401, 30), "Now for the hook:");
			GUI.Label(new Rect(360, 414, 401, 30), "When an orc is close to it you just press and move it!");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(799, 702, 42, 43), seta_tutorial2);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0;
				if (show_seta == 1)
				{
					SendMessage("GUI_boing");
				}
			}
		}
		else if (pg == 9)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "But be careful; if wild games come out,");
			GUI.Label(new Rect(360, 394, 401, 30), "you wont be able to use it!");
			GUI.Label(new Rect(360, 414, 401, 30), "Ah, and dont trust the ground, hooman might be under it!");
		}
		else if (pg == 10)
		{
			// Final page: draws nothing, ends tutorial mode, allows spawning again and plays the
			// opening orc line, which plays only if play_begin is still 0.
			play_the_tutorial = 0;
			canSpawn = 1;
			PlayOrcsBegin();
		}
		// Restores the font that the rest of the GUI uses.
		GUI.skin.font = myFont2;
	}

	
	 
	/// <summary>
	/// gameover_done makes the body run once, even if this is called on every frame. It raises the
	/// game-over flags, starts the orc victory line, and replaces whatever this AudioSource was
	/// playing with defeat_tune, played once without looping.
	/// </summary>
	public virtual void Game_Over()
	{
		if (gameover_done == 0)
		{
			gameover_done = 1;
			GameOver = 1;
			StartCoroutine_Auto(PlayOrcsWin());
			Game_About_To_Be_Over = 1;
			audio.Stop();
			audio.clip = defeat_tune;
			audio.loop = false;
			audio.Play();
		}
	}
}
