/*
 * Draws the battle's GUI on each OnGUI call and drives the unit placement, cooldowns and minigames
 * behind it. OnGUI does nothing until Game_Is_Started is set. After that it runs the level clock,
 * the tutorial, the level window and achievements, and then Place_Unit and the cooldown countdown,
 * which stop while a minigame, the ending or the options menu is up. Place_Unit works in stages:
 * placing_unit 1 after a slot is picked and 2 when a placement is confirmed, with -1 or 0 meaning
 * idle. Each troop family's cooldown field is run down in OnGUI, reset to 1 by Cooldown(…, 1) on
 * placement and read by Cooldown(…, 0). The cursor is drawn last so it sits above every other
 * texture.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

public partial class ingame_buttons : MonoBehaviour
{
	/// <summary>
	/// During a started tower minigame, shows the 83×83 crosshair centred on the mouse (offset by
	/// -42) while the bow is rendered, and the normal cursor otherwise. GUI y counts down from the
	/// top while Input.mousePosition y counts up from the bottom, so y is flipped with
	/// Screen.height - mouse y.
	/// </summary>
	public virtual void render_tower_cursor()
	{
		bool bowVisible = true;
		if (System.Convert.ToBoolean(minigame_started == 1))
		{
			if (System.Convert.ToBoolean(soldier_bow.renderer.enabled == bowVisible))
			{
				Screen.showCursor = false;
				GUI.DrawTexture(new Rect(Input.mousePosition.x - 42, Screen.height - Input.mousePosition.y - 42, 83, 83), tower_Cursor);
			}
			else
			{
				Screen.showCursor = false;
				GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 41, 41), gameCursor);
			}
		}
		else
		{
			Screen.showCursor = false;
			GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 41, 41), gameCursor);
		}
	}
	
	/// <summary>
	/// Draws the 41×41 game cursor with its top-left corner at the mouse, but only when
	/// tower_cursor is 0. Otherwise nothing is drawn here and the system cursor is not hidden by
	/// this method.
	/// </summary>
	public virtual void render_cursor()
	{
		if (System.Convert.ToBoolean(tower_cursor == 0))
		{
			Screen.showCursor = false;
			GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 41, 41), gameCursor);
		}
	}
	
	public virtual void Main()
	{
	}

	// the battle's screen, once the shop has started the level: its clock, the tutorial, the level-complete
	// window, achievements, the options overlay and its way in, and the cursor
	public virtual void OnGUI()
	{
		// Returning this early skips everything below, including the cursor.
		if (Game_Is_Started == 0)
		{
			return;
		}
		// The clock pauses while any minigame, tutorial, ending, level window or menu is active.
		// At zero or below, WellDone is called on each call where these conditions still hold.
		if (miniGame == 0 && play_the_tutorial == 0 && Game_About_To_Be_Over == 0 && GameWindow == 0 && !menu_open)
		{
			theLevelTime -= Time.deltaTime;
			if (theLevelTime <= 0)
			{
				WellDone();
			}
		}
		if (miniGame == 1)
		{
			Play_MiniGame();
		}
		if (play_the_tutorial == 1)
		{
			KnightMove2();
			PlayTutorial();
		}
		if (GameWindow == 1)
		{
			PlayFlag();
			checkLevelNews();
		}
		Unlock_Achievement();
		if (unlock_message == 1)
		{
			Achievement_Message();
		}
		MakeGrr();
		// Placement and cooldowns freeze during a minigame, the ending or the menu. Each cooldown
		// drops by its rate times deltaTime, so at a rate of 0.5 a value reset to 1 reaches 0
		// after 2 seconds. Values below 0 also count as ready.
		if (miniGame == 0 && Game_About_To_Be_Over == 0 && !menu_open)
		{
			Place_Unit();
			bacamarte_cooldownY -= Tbacamarte_time * Time.deltaTime;
			longbow_cooldownY -= Tlongbow_cooldown_time * Time.deltaTime;
			knight_cooldownY -= Tknight_cooldown_time * Time.deltaTime;
			bolas_cooldownY -= Tbolas_cooldown_time * Time.deltaTime;
			archer_cooldownY -= Tarcher_cooldown * Time.deltaTime;
			machado_cooldownY -= Tmachado_cooldown_time * Time.deltaTime;
			bomb_cooldownY -= Tbomb_cooldownY_time * Time.deltaTime;
			rock_cooldownY -= Trock_cooldownY * Time.deltaTime;
			water_cooldownY -= Twater_cooldownY * Time.deltaTime;
			torno_cooldownY -= Ttorno_cooldownY * Time.deltaTime;
		}
		renderCoins();
		if (GameOver == 1)
		{
			GUI.DrawTexture(new Rect(256, 256, 512, 256), DEFEAT);
		}
		// Because menu_open is tested first, the menu button is not created at all while the menu
		// is open.
		if (!menu_open && GUI.Button(new Rect(20, 0, 150, 90), menu_normal_Texture, ""))
		{
			GUI_click();
			menu_open = true;
		}
		if (menu_open)
		{
			do_Options();
		}
		// Only minigame type 0 uses the tower crosshair; every other case falls back to
		// render_cursor.
		if (miniGame == 1 && mini_Game_Type == 0)
		{
			render_tower_cursor();
		}
		else
		{
			render_cursor();
		}
	}
	/// <summary>
	/// A hand-rolled coroutine for the minigame result. Its first MoveNext draws one frame of the
	/// outcome and ends, unless that frame sees a click. A click waits 0.4 s (state 2) and then
	/// resets the minigame.
	/// </summary>
	[Serializable()]
	internal sealed class MinigameOverScreen : GenericGenerator<WaitForSeconds>
	{
		internal ingame_buttons self;
		
		public MinigameOverScreen(ingame_buttons _self_)
		{
			self = _self_;
		}
		
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}
		
		[Serializable()]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal ingame_buttons self;
			public Enumerator(ingame_buttons _self_)
			{
				self = _self_;
			}
			
			public override bool MoveNext()
			{
				switch (_state)
				{
					default:
					{
						GUI.skin.font = self.myFont;
						// Draws only when the result page flag is 1 and the minigame has started;
						// otherwise the enumerator ends at once.
						if (System.Convert.ToBoolean(System.Convert.ToBoolean(self.info_minigame_done_pg == 1) && System.Convert.ToBoolean(self.minigame_started == 1)))
						{
							// Hides the tower soldier and bow, and zeroes the minigame clock,
							// while the result is shown.
							self.soldier_na_tower.renderer.enabled = false;
							self.soldier_bow.renderer.enabled = false;
							self.minigameTime = 0;
							GUI.DrawTexture(new Rect(201, 330, 512, 181), self.tutPage);
							if (System.Convert.ToBoolean(self.mini_Game_Type == 2))
							{
								if (System.Convert.ToBoolean(self.minigame3_lost == 1))
								{
									GUI.Label(new Rect(360, 406, 401, 30), "You lost your balance and fell...");
									// minigame_music_started makes the tune start only once,
									// however many frames draw this screen.
									if (System.Convert.ToBoolean(self.minigame_music_started == 0))
									{
										self.minigame_music_started = 1;
										self.audio.Stop();
										self.audio.clip = self.defeat_tune;
										self.audio.loop = false;
										self.audio.Play();
									}
								}
								else
								{
									GUI.Label(new Rect(360, 386, 401, 30), "You hit all the anvils without falling.");
									GUI.Label(new Rect(360, 406, 401, 30), "Good job!!");
									// minigame3_pay_done pays the 1000 cash and the score once per
									// win. It is cleared again in state 2.
									if (System.Convert.ToBoolean(self.minigame3_pay_done == 0))
									{
										self.minigame3_pay_done = 1;
										self.Add_Score();
										self.TotalCash = self.TotalCash + 1000;
									}
									if (System.Convert.ToBoolean(self.minigame_music_started == 0))
									{
										self.minigame_music_started = 1;
										self.audio.Stop();
										self.audio.clip = self.victory_tune;
										self.audio.loop = false;
										self.audio.Play();
									}
								}
							}
							else
							{
								// Every type other than 2 shows this failure text and the defeat
								// tune.
								GUI.Label(new Rect(360, 374, 401, 30), "You didn't managed to get the target all five times.");
								GUI.Label(new Rect(360, 394, 401, 30), "Try again and this time, be faster!");
								if (System.Convert.ToBoolean(self.minigame_music_started == 0))
								{
									self.minigame_music_started = 1;
									self.audio.Stop();
									self.audio.clip = self.defeat_tune;
									self.audio.loop = false;
									self.audio.Play();
								}
							}
							self.time_to_boing = self.time_to_boing + Time.deltaTime;
							if (System.Convert.ToBoolean(Input.GetButtonDown("Fire1") && System.Convert.ToBoolean(self.info_minigame_done_pg == 1)))
							{
								self.audio2.SendMessage("Play", self.gui_mouse_click);
								// Moves the enumerator to state 2, which runs after the 0.4 s
								// wait.
								return Yield(2, new WaitForSeconds(0.4f));
							}
						}
						YieldDefault(1);
						return false;
					}
					case 1:
					{
						return false;
					}
					case 2:
					{
						// The flag ends at 0; the 10 is overwritten right away.
						self.info_minigame_done_pg = 10;
						self.info_minigame_done_pg = 0;
						self.miniGame_really_over = 0;
						self.minigameTime = 0;
						// Lifts all five anvils back to y 10 and keeps their x and z.
						Vector3 anvil1Position = self.anvil1.transform.position;
						anvil1Position.y = 10f;
						self.anvil1.transform.position = anvil1Position;
						Vector3 anvil2Position = self.anvil2.transform.position;
						anvil2Position.y = 10f;
						self.anvil2.transform.position = anvil2Position;
						Vector3 anvil3Position = self.anvil3.transform.position;
						anvil3Position.y = 10f;
						self.anvil3.transform.position = anvil3Position;
						Vector3 anvil4Position = self.anvil4.transform.position;
						anvil4Position.y = 10f;
						self.anvil4.transform.position = anvil4Position;
						Vector3 anvil5Position = self.anvil5.transform.position;
						anvil5Position.y = 10f;
						self.anvil5.transform.position = anvil5Position;
						// Clears each of the five anvils' hit flags and timers so the next round
						// starts fresh; minigameReallyOver runs only after this reset.
						self.wackAnvil[0] = 0;
						self.wackTime2[0] = 0;
						self.wackAnvil[1] = 0;
						self.wackTime2[1] = 0;
						self.wackAnvil[2] = 0;
						self.wackTime2[2] = 0;
						self.wackAnvil[3] = 0;
						self.wackTime2[3] = 0;
						self.wackAnvil[4] = 0;
						self.wackTime2[4] = 0;
						self.miniGame_really_over = 0;
						self.minigameReallyOver();
						self.minigame3_pay_done = 0;
						YieldDefault(1);
						return false;
					}
				}
			}
		}
	}

	// placing a defender: a click on a HUD slot picks its troop (setbox's number) and its ghost follows the mouse
	// over the grid; Update's confirming click (placing_unit 2) puts the troop's prefab on a free cell of that lane
	public virtual void Place_Unit()
	{
		// A slot value of -1 is empty and ignores clicks. slotX holds the left edges of the six
		// 92-pixel HUD buttons.
		int[] boxes = { box1, box2, box3, box4, box5, box6 };
		float[] slotX = { 205, 310, 417, 521, 625, 730 };
		for (int i = 0; i < 6; i++)
		{
			// GUI.Button is evaluated before the slot check, so all six buttons exist even when
			// empty.
			if (GUI.Button(new Rect(slotX[i], -2, 92, 92), string.Empty, string.Empty) && boxes[i] != -1)
			{
				// Clicking any slot while a troop is picked cancels instead of switching troops. A
				// new pick needs the troop family's cooldown to be at 0 or below.
				if (placing_unit == 1)
				{
					Cancel_Placement();
				}
				else if (Cooldown(boxes[i], 0) <= 0)
				{
					UnitType = boxes[i];
					placing_unit = 1;
					clicked_button = 0;
				}
			}
		}
		if (placing_unit < 1)
		{
			return;
		}
		// Both tables are indexed by the troop number in UnitType (0–28). Prefab entries 0 and 10
		// are null, so those troops can move a ghost but are always cancelled at confirmation.
		GameObject[] prefabs = { null, humano_bacamarte, longbow, knight, gajo_das_bolas, arqueiro, machado, bomb, the_rock, waterFull, null,
			humano_shotgun_bacamarte, humano_helmet_bacamarte, humano_shotgun_helmet_bacamarte, longbow_chainmail, longbow_chainmailfull,
			knight_axe, knight_golden_axe, knight_golden_sword, knight_golden_hammer, gajo_das_bolas_horns, gajo_das_bolas_helmet, gajo_das_bolas_helmet_horns,
			arqueiro_golden, arqueiro_golden_helmet, machado_shield, machado_hammer, machado_hammer_shield, machado_helmet_shield };
		GameObject[] ghosts = { hand_obj, bacamarte_trans, longbow_trans, knight_trans, bolas_trans, arqueiro_trans, machado_trans, bomb_trans, rock_trans, water_trans, torno_trans,
			bacamarte_shotgun_trans, bacamarte_helmet_trans, bacamarte_helmet_shotgun_trans, longbow_chainmail_trans, longbow_chainmailfull_trans,
			knight_axe_trans, knight_golden_axe_trans, knight_golden_sword_trans, knight_golden_hammer_trans, bolas_horns_trans, bolas_helmet_trans, bolas_helmet_horns_trans,
			arqueiro_golden_trans, arqueiro_golden_helmet_trans, machado_shield_trans, machado_hammer_trans, machado_hammer_shield_trans, machado_helmet_shield_trans };
		float[] laneY = { 4.38f + offsetY, 1.61f + offsetY2, -1.19f + offsetY3, -4 + offsetY4, -6.8f + offsetY5 };
		// The mouse y is flipped to GUI space, then the 130-pixel top band is removed and the
		// result is cut into 128-pixel rows. For example, with Screen.height 768 and mouse y 400:
		// 368−130=238, 238/128 truncates to 1, giving lane 2. Columns are 102.4 pixels wide, so
		// mouse x 500 gives column 4.
		int lane = Math.Clamp((int)((Screen.height - Input.mousePosition.y - 130) / 128) + 1, 1, 5);
		int column = Math.Clamp((int)(Input.mousePosition.x / 102.4f), 0, 9);
		// Column 4, lane 2 gives world x −12+2.2·4 = −3.2, lane 2's y and z 60−10·2 = 40.
		Vector3 cell = new Vector3(-12 + 2.2f * column, laneY[lane - 1], 60 - 10 * lane);
		// The ghost follows the cell on every call while a troop is picked, before any
		// confirmation.
		ghosts[UnitType].transform.position = cell;
		if (placing_unit != 2)
		{
			return;
		}
		// A lane cell of 0 is free; a placement marks it 1.
		int[][] lanes = { ActiveHumans1, ActiveHumans2, ActiveHumans3, ActiveHumans4, ActiveHumans5 };
		int family = Troop_Family(UnitType);
		// Only families 5, 1 and 4 have caps. Every other family gets 1, so it never hits a cap.
		int cap = family == 5 ? currentArcherCap : family == 1 ? currentShotgunCap : family == 4 ? currentBolasCap : 1;
		// An occupied cell, a spent cap or a null prefab cancels the pick and returns to idle
		// (-1).
		if (lanes[lane - 1][column] != 0 || cap <= 0 || prefabs[UnitType] == null)
		{
			Cancel_Placement();
			placing_unit = -1;
			return;
		}
		lanes[lane - 1][column] = 1;
		currentArcherCap -= family == 5 ? 1 : 0;
		currentShotgunCap -= family == 1 ? 1 : 0;
		currentBolasCap -= family == 4 ? 1 : 0;
		GameObject unit = (GameObject)Instantiate(prefabs[UnitType], cell, Quaternion.identity);
		// DontRequireReceiver lets prefabs without these handlers be placed without an error.
		unit.SendMessage("Add_PositionX", column, SendMessageOptions.DontRequireReceiver);
		unit.SendMessage("Add_PositionY", lane, SendMessageOptions.DontRequireReceiver);
		unit.SendMessage("SetArray", lane, SendMessageOptions.DontRequireReceiver);
		unit.SendMessage("SetPosition", column, SendMessageOptions.DontRequireReceiver);
		// Restarts this family's cooldown at 1; OnGUI runs it down from there.
		Cooldown(UnitType, 1);
		Add_Unit();
		Reset_movingCursor();
		placing_unit = -1;
	}

	// a minigame: its briefing, its clock (whack and archery) or the barrel's keys, then its result
	public virtual void Play_MiniGame()
	{
		if (info_mini_window == 0)
		{
			// While info_mini_window is 0, a new briefing coroutine starts on each call: type 0
			// uses objectives1, type 1 uses objectives2, and any other type uses the plain one.
			StartCoroutine(mini_Game_Type == 0 ? show_minigameObjectives1() : mini_Game_Type == 1 ? show_minigameObjectives2() : show_minigameObjectives());
		}
		else if (miniGame_really_over == 1)
		{
			StartCoroutine(show_well_done_minigame());
		}
		else if (mini_Game_Type == 2)
		{
			// The barrel game reads key presses instead of the clock; up and space both move up.
			if (Input.GetKeyDown("up") || Input.GetKeyDown("space")) { ourBarrelGuy.SendMessage("MoveUp"); }
			if (Input.GetKeyDown("down")) { ourBarrelGuy.SendMessage("MoveDown"); }
			if (Input.GetKeyDown("left")) { ourBarrelGuy.SendMessage("MoveLeft"); }
			if (Input.GetKeyDown("right")) { ourBarrelGuy.SendMessage("MoveRight"); }
		}
		else if (minigameTime > -1)
		{
			minigameTime -= Time.deltaTime;
			if (minigameTime <= 0)
			{
				minigameTime = -1; // over: the result follows once
				StartCoroutine(minigameOver());
			}
			GameObject[] anvils = { anvil1, anvil2, anvil3, anvil4, anvil5 };
			// Only type 1 drops anvils. A click within 60 screen pixels horizontally of an anvil
			// that has not dropped yet drops it, so one click can drop several anvils.
			for (int i = 0; i < 5; i++)
			{
				// a click over a hole drops its anvil
				if (mini_Game_Type == 1 && Input.GetMouseButtonDown(0) && wackAnvil[i] == 0 && Math.Abs(Input.mousePosition.x - MainCamera.WorldToScreenPoint(anvils[i].transform.position).x) < 60)
				{
					wackAnvil[i] = 1;
				}
			}
		}
	}

	// a troop number's family: the base troops and tools are their own, upgrades join their base troop
	public virtual int Troop_Family(int troop)
	{
		// For example, 12 gives 1, 17 gives 3, 24 gives 5, and 25 or anything higher gives 6.
		// Numbers 0–10 map to themselves.
		return troop <= 10 ? troop : troop <= 13 ? 1 : troop <= 15 ? 2 : troop <= 19 ? 3 : troop <= 22 ? 4 : troop <= 24 ? 5 : 6;
	}

	// the troop family's cooldown: set to 1 on placing (start), then run down by its rate each frame; 0 is ready
	public virtual float Cooldown(int troop, int start)
	{
		// With start 1 the family's field is set to 1 and 1 is returned; with any other start the
		// field is only read. Families outside 1–10 share hand_cooldownY.
		int family = Troop_Family(troop);
		if (family == 1) { bacamarte_cooldownY = start == 1 ? 1 : bacamarte_cooldownY; return bacamarte_cooldownY; }
		if (family == 2) { longbow_cooldownY = start == 1 ? 1 : longbow_cooldownY; return longbow_cooldownY; }
		if (family == 3) { knight_cooldownY = start == 1 ? 1 : knight_cooldownY; return knight_cooldownY; }
		if (family == 4) { bolas_cooldownY = start == 1 ? 1 : bolas_cooldownY; return bolas_cooldownY; }
		if (family == 5) { archer_cooldownY = start == 1 ? 1 : archer_cooldownY; return archer_cooldownY; }
		if (family == 6) { machado_cooldownY = start == 1 ? 1 : machado_cooldownY; return machado_cooldownY; }
		if (family == 7) { bomb_cooldownY = start == 1 ? 1 : bomb_cooldownY; return bomb_cooldownY; }
		if (family == 8) { rock_cooldownY = start == 1 ? 1 : rock_cooldownY; return rock_cooldownY; }
		if (family == 9) { water_cooldownY = start == 1 ? 1 : water_cooldownY; return water_cooldownY; }
		if (family == 10) { torno_cooldownY = start == 1 ? 1 : torno_cooldownY; return torno_cooldownY; }
		hand_cooldownY = start == 1 ? 1 : hand_cooldownY;
		return hand_cooldownY;
	}
}
