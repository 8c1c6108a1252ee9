using System;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

public partial class ingame_buttons : MonoBehaviour
{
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
		if (Game_Is_Started == 0)
		{
			return;
		}
		if (miniGame == 0 && play_the_tutorial == 0 && Game_About_To_Be_Over == 0 && GameWindow == 0 && !menu_open)
		{
			theLevelTime -= Time.deltaTime;
			if (theLevelTime <= 0)
			{
				WellDone();
			}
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
		renderCoins();
		if (!menu_open && GUI.Button(new Rect(20, 0, 150, 90), menu_normal_Texture, ""))
		{
			GUI_click();
			menu_open = true;
		}
		if (menu_open)
		{
			do_Options();
		}
		if (miniGame == 1 && mini_Game_Type == 0)
		{
			render_tower_cursor();
		}
		else
		{
			render_cursor();
		}
	}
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
						if (System.Convert.ToBoolean(System.Convert.ToBoolean(self.info_minigame_done_pg == 1) && System.Convert.ToBoolean(self.minigame_started == 1)))
						{
							self.soldier_na_tower.renderer.enabled = false;
							self.soldier_bow.renderer.enabled = false;
							self.minigameTime = 0;
							GUI.DrawTexture(new Rect(201, 330, 512, 181), self.tutPage);
							if (System.Convert.ToBoolean(self.mini_Game_Type == 2))
							{
								if (System.Convert.ToBoolean(self.minigame3_lost == 1))
								{
									GUI.Label(new Rect(360, 406, 401, 30), "You lost your balance and fell...");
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
								GUI.Label(new Rect(360, 374, 401, 30), "You didn't managed to get the target all five times.");
								GUI.Label(new Rect(360, 394, 401, 30), "Try again and this time, be faster!");
								if (System.Convert.ToBoolean(self.minigame_music_started == 0))
								{
									self.minigame_music_started = 1;
									self.audio.Stop();
									self.audio.clip = self.victory_tune;
									self.audio.loop = false;
									self.audio.Play();
								}
							}
							self.time_to_boing = self.time_to_boing + Time.deltaTime;
							if (System.Convert.ToBoolean(Input.GetButtonDown("Fire1") && System.Convert.ToBoolean(self.info_minigame_done_pg == 1)))
							{
								self.audio2.SendMessage("Play", self.gui_mouse_click);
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
						self.info_minigame_done_pg = 10;
						self.info_minigame_done_pg = 0;
						self.miniGame_really_over = 0;
						self.minigameTime = 0;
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
}
