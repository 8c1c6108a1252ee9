/*
 * Runs a menu scene drawn partly with Unity's immediate-mode GUI and partly with scene objects
 * whose renderers it switches on and off. When the saved level value is 1, Start wipes the
 * achievement counters and OnGUI steps through a click-driven tutorial. After that, Update drifts
 * two clouds and highlights the object under the mouse. OnGUI draws invisible buttons that load
 * other scenes or open one of three panels: an achievement board, a level message, or a paged book
 * of orc units whose 3D model Update places. The int flags play_tutorial, achievement_on,
 * messages_on and enciclopedia_on, each used as 0 or 1, carry the mode between Update and OnGUI,
 * and Exit_Book clears them to return to the idle view. Progress and counters come from
 * PlayerPrefs keys that are written elsewhere.
 */
using UnityEngine;
/// <summary>
/// Every field below is public, so Unity serializes it and the Inspector supplies the scene
/// objects, textures, fonts and clips. The methods dereference these references directly, so each
/// one used must be assigned before the scene runs.
/// </summary>
[System.Serializable]
public class warRoom : MonoBehaviour
{
	public GameObject chama;
	public Texture2D seta_tutorial_right;
	public Texture2D seta_tutorial_left;
	public Texture2D tut_window;
	/// <summary>
	/// The AudioSource on this object plays every click, page-turn and blink sound in the class
	/// through PlayOneShot. Start sets its volume from the Sound_Volume preference, which is
	/// separate from this component's own AudioSource volume, taken from Game_Volume.
	/// </summary>
	public GameObject fakeAudio;
	public AudioClip button_click;
	public AudioClip gui_going;
	/// <summary>
	/// Fonts are switched through GUI.skin.font before each group of labels. font1 is used for
	/// achievement descriptions and tutorial text, font2 for achievement titles, font3 for book
	/// headings, font4 for message text, and font6 for book stats and the later messages.
	/// </summary>
	public Font font1;
	public Font font2;
	public Font font3;
	public Font font4;
	public Font font5;
	public Font font6;
	public AudioClip page1_audio;
	public AudioClip page2_audio;
	public AudioClip page3_audio;
	/// <summary>
	/// These are idle-screen highlight overlays. Normal hides achievement, quit_high,
	/// messages_high, map and enciclopedia_high each frame, and Update then re-enables whichever
	/// one matches the mouse region, so at most the hovered overlays stay lit.
	/// </summary>
	public GameObject achievement;
	public GameObject quit_high;
	public GameObject messages_high;
	public GameObject enciclopedia_high;
	/// <summary>
	/// This is the unhighlighted drawing of the book. It is swapped with enciclopedia_high: when
	/// one renderer is enabled the other is disabled, both on hover and when the book opens or
	/// closes.
	/// </summary>
	public GameObject enciclopedia_normal;
	public GameObject map;
	/// <summary>
	/// This dimming object sits behind the messages panel and the book. OnGUI enables it when
	/// either of them opens, and Exit_Book disables it again. The achievement board instead dims
	/// with black_texture drawn through GUI.
	/// </summary>
	public GameObject black_obj;
	/// <summary>
	/// This is the board background for the achievements panel. Show_Achievements draws it at (44,
	/// 38) with a size of 917x716, under all the badges.
	/// </summary>
	public Texture2D achievement_board;
	public Texture2D kills_50_w_catapult;
	public Texture2D kills_300_w_catapult;
	public Texture2D All_troops_Unlocked;
	public Texture2D ClearSky_Gold;
	public Texture2D ClearSky_Silver;
	/// <summary>
	/// These are the level badges. Map1 to Map6 sit on the board and are lit according to the
	/// Population50 value. Map7 appears only in the detail popup, when Achiev is 7.
	/// </summary>
	public Texture2D Map1;
	public Texture2D Map2;
	public Texture2D Map3;
	public Texture2D Map4;
	public Texture2D Map5;
	public Texture2D Map6;
	public Texture2D Map7;
	public Texture2D multipleKills_by_Catapult;
	public Texture2D Orcs_by_meele_gold;
	public Texture2D Orcs_by_meele_silver;
	public Texture2D Orcs_with_ranged_gold;
	public Texture2D Orcs_with_ranged_silver;
	public Texture2D Orcs_with_tools_silver;
	public Texture2D Orcs_with_tools_gold;
	public Texture2D Stick_with_honey;
	/// <summary>
	/// This texture is stretched over a 1024x768 rectangle at 0.8 alpha to darken everything drawn
	/// before it. It is used both behind the board and between the board and the detail popup.
	/// </summary>
	public Texture2D black_texture;
	/// <summary>
	/// This texture replaces the system pointer. render_cursor draws it at 41x41 with its top-left
	/// corner at the mouse position.
	/// </summary>
	public Texture2D gameCursor;
	/// <summary>
	/// Two background clouds are moved left by Update at different speeds and wrap back to the
	/// right edge.
	/// </summary>
	public GameObject cloud1;
	public GameObject cloud2;
	/// <summary>
	/// This is the book object. OnGUI shows it when the encyclopedia opens, and Exit_Book hides it.
	/// </summary>
	public GameObject olivro;
	/// <summary>
	/// These are the fifteen unit models, one per book page: 1 orc_soldier1, 2 orc_soldier2, 3
	/// armored1, 4 armored2, 5 shield1, 6 ogre1, 7 archer1, 8 archer2, 9 shield2, 10 ogre2, 11
	/// dragon1, 12 heli1, 13 dragon2, 14 dragon3 and 15 heli2. Disable_allOrcs deactivates all of
	/// them, and Show_Enciclopedia activates the one for the current page.
	/// </summary>
	public GameObject heli1;
	public GameObject heli2;
	public GameObject dragon1;
	public GameObject dragon2;
	public GameObject dragon3;
	public GameObject orc_soldier1;
	public GameObject orc_soldier2;
	public GameObject ogre1;
	public GameObject ogre2;
	public GameObject shield1;
	public GameObject shield2;
	public GameObject archer1;
	public GameObject archer2;
	public GameObject armored1;
	public GameObject armored2;
	/// <summary>
	/// This object holds the message panel artwork. The messages button enables its renderer, and
	/// Exit_Book disables it. The text on top of it comes from Show_Messages.
	/// </summary>
	public GameObject message;
	/// <summary>
	/// These are the book page-turn arrows, drawn at 80x76. The left arrow is drawn only past page
	/// 1. The right arrow is drawn only when CanIChange allows the next page.
	/// </summary>
	public Texture2D seta_esquerda;
	public Texture2D seta_direita;
	/// <summary>
	/// This is 1 while the tutorial runs. Start sets it when the saved level value is 1, and
	/// PlayTutorial clears it when pg reaches 8. While it is 1, OnGUI draws only the tutorial and
	/// Update skips hover and book handling.
	/// </summary>
	public int play_tutorial;
	public int VX;
	public int VY;
	/// <summary>
	/// This is true while the single-achievement popup is shown over the board. Clicking a badge
	/// sets it, and clicking outside the popup clears it.
	/// </summary>
	public bool Small_Achiev;
	/// <summary>
	/// This is the id (1 to 20) of the achievement shown in the popup. It selects both the badge
	/// texture drawn in Show_Achievements and the text drawn by PrintAchiev.
	/// </summary>
	public int Achiev;
	public Texture2D SmallAchiev_Texture;
	/// <summary>
	/// These are the panel flags, each used as 0 or 1. When all three are 0 the idle screen is
	/// active. OnGUI checks achievement_on first, then messages_on, then enciclopedia_on, so that
	/// order decides which panel draws if more than one is set.
	/// </summary>
	public int enciclopedia_on;
	public int achievement_on;
	/// <summary>
	/// This is the current book page, from 1 to 15. OnGUI moves it by one per arrow click, within
	/// those bounds, and Exit_Book resets it to 1 so the book reopens at the first page.
	/// </summary>
	public int numPage = 1;
	/// <summary>
	/// This is 0 when the current page's model still needs placing. Show_Enciclopedia sets it to 1
	/// after activating and positioning the model, so the placement runs once per page rather than
	/// every frame.
	/// </summary>
	public int page_ready;
	public int show_orc_text;
	public int AAXX;
	public int AAYY;
	public int ASAX;
	public int ASAY;
	public int messages_on;
	/// <summary>
	/// This is the tutorial page. OnGUI adds 1 on each left mouse press before PlayTutorial draws,
	/// and page 8 wraps it back to 1 and ends the tutorial.
	/// </summary>
	public int pg = 1;
	/// <summary>
	/// This accumulates seconds of repaint time for the tutorial arrow blink. It resets to 0 each
	/// time it passes 0.6 and is not cleared between tutorial pages.
	/// </summary>
	public float time_to_boing;
	/// <summary>
	/// This blink state is toggled every 0.6 seconds. While it is 1 the tutorial arrow is drawn.
	/// </summary>
	public int show_seta;
	public int AAAX;
	public int AAAY;
	/// <summary>
	/// Plays the tutorial blink sound once at full volume on the shared AudioSource. PlayTutorial
	/// calls it each time the arrow turns visible.
	/// </summary>
	public virtual void GUI_boing()
	{
		fakeAudio.audio.PlayOneShot(gui_going, 1f);
	}
	/// <summary>
	/// Plays one of three page-turn sounds at random. OnGUI calls it when the book page changes.
	/// </summary>
	public virtual void PlayAudioPage()
	{
		// The integer Random.Range excludes its upper bound, so ale is 0 to 89. Values 0 to 29
		// pick page1_audio (30 values), 61 to 89 pick page2_audio (29 values), and 30 to 60 fall
		// to page3_audio (31 values). For example, ale = 45 fails both tests and plays
		// page3_audio.
		int ale = Random.Range(0, 90);
		if (ale < 30)
		{
			fakeAudio.audio.PlayOneShot(page1_audio, 1f);
		}
		else
		{
			if (ale > 60)
			{
				fakeAudio.audio.PlayOneShot(page2_audio, 1f);
			}
			else
			{
				fakeAudio.audio.PlayOneShot(page3_audio, 1f);
			}
		}
	}
	/// <summary>
	/// Puts the idle-screen overlays back to their unhovered state. Update calls it every frame
	/// before testing the mouse regions, so an overlay lit last frame goes dark as soon as the
	/// mouse leaves its region.
	/// </summary>
	public virtual void Normal()
	{
		achievement.renderer.enabled = false;
		quit_high.renderer.enabled = false;
		messages_high.renderer.enabled = false;
		enciclopedia_high.renderer.enabled = false;
		enciclopedia_normal.renderer.enabled = true;
		map.renderer.enabled = false;
	}
	public virtual void AnimateClouds()
	{
	}
	/// <summary>
	/// Runs once when the scene starts. It restores time, applies the saved volumes, and decides
	/// whether the tutorial runs.
	/// </summary>
	public virtual void Start()
	{
		// Time.deltaTime is scaled by timeScale. With a value of 0 the cloud drift in Update and
		// the blink timer in PlayTutorial would not advance, so it is set to 1 here.
		Time.timeScale = 1f;
		// This saved progress value is read under this key from PlayerPrefs and is 0 when the key
		// is missing. The same key drives the message text in Show_Messages and the page unlocks
		// in OnGUI.
		int LevelActual = PlayerPrefs.GetInt("ASASASASAASD");
		int firstTime = PlayerPrefs.GetInt("FirstTime");
		Debug.Log("PlayerPrefs: ");
		Debug.Log(LevelActual);
		// Both volume preferences default to 1.0 when unset. The component's own AudioSource takes
		// Game_Volume, and the shared one for effects takes Sound_Volume.
		audio.volume = PlayerPrefs.GetFloat("Game_Volume", 1.0f);
		fakeAudio.audio.volume = PlayerPrefs.GetFloat("Sound_Volume", 1.0f);
		// A saved level of exactly 1 resets the achievement counters and starts the tutorial.
		// Because play_tutorial is only set here and is not saved, the tutorial runs again on
		// every load of this scene while the value stays 1.
		if (LevelActual == 1)
		{
			ResetAchievements();
			play_tutorial = 1;
		}
	}
	/// <summary>
	/// Writes 0 to 21 counter keys in PlayerPrefs. These include every key Show_Achievements reads
	/// to light its badges, so after this call the board shows only dark badges until the counters
	/// are raised again. The level key itself is not touched.
	/// </summary>
	public virtual void ResetAchievements()
	{
		PlayerPrefs.SetInt("Population50", 0);
		PlayerPrefs.SetInt("AllTroops", 0);
		PlayerPrefs.SetInt("Honey50", 0);
		PlayerPrefs.SetInt("Meele50", 0);
		PlayerPrefs.SetInt("Meele300", 0);
		PlayerPrefs.SetInt("Meele50w", 0);
		PlayerPrefs.SetInt("Meele300w", 0);
		PlayerPrefs.SetInt("Meele150", 0);
		PlayerPrefs.SetInt("Ranged150", 0);
		PlayerPrefs.SetInt("Ranged500", 0);
		PlayerPrefs.SetInt("Ranged1000", 0);
		PlayerPrefs.SetInt("Tools150", 0);
		PlayerPrefs.SetInt("Tools50", 0);
		PlayerPrefs.SetInt("Meele500w", 0);
		PlayerPrefs.SetInt("EnemiesDead20", 0);
		PlayerPrefs.SetInt("EnemiesDead75", 0);
		PlayerPrefs.SetInt("EnemiesDead120", 0);
		PlayerPrefs.SetInt("EnemiesDead200", 0);
		PlayerPrefs.SetInt("EnemiesDead151", 0);
		PlayerPrefs.SetInt("EnemiesDead300", 0);
		PlayerPrefs.SetInt("EnemiesDead1000", 0);
	}
	/// <summary>
	/// Draws the title and description text for achievement id Premio inside the popup.
	/// Show_Achievements calls it after drawing the popup badge. Ids 1 to 6 and 8 to 20 have
	/// branches; any other id draws nothing.
	/// </summary>
	public virtual void PrintAchiev(int Premio)
	{
		// font1 is set first so that any id with no branch leaves the description font selected.
		// Each branch then switches to font2 for its title line and back to font1 for the
		// description lines.
		GUI.skin.font = font1;
		// Id 8: the title is drawn at (432, 390) and the three description lines start at x 282,
		// stepping down 20 pixels from y 432. Each Rect adds a fixed offset to a base coordinate,
		// so shifting a whole block means changing the added values.
		if (Premio == 8)
		{
			int Meele50 = PlayerPrefs.GetInt("Population50");
			GUI.skin.font = font2;
			GUI.Label(new Rect(416 + 16, 368 + 22, 800, 60), "Population = +50");
			GUI.skin.font = font1;
			GUI.Label(new Rect(266 + 16, 406 + 26, 800, 60), "Increase your population in 50");
			GUI.Label(new Rect(266 + 16, 426 + 26, 800, 60), "units to earn this achievement.");
			GUI.Label(new Rect(266 + 16, 446 + 26, 800, 60), "Keep your climate clear.");
			// Each branch ends with this six-step colour sequence. It sets red 1, green 0, blue 0,
			// then red 1, green 1, blue 1, so the net result is white with alpha unchanged, and
			// GUI.color is white for whatever draws next.
			Color labelColor3 = GUI.color;
			labelColor3.r = 1;
			GUI.color = labelColor3;
			Color labelColor2 = GUI.color;
			labelColor2.g = 0;
			GUI.color = labelColor2;
			Color labelColor1 = GUI.color;
			labelColor1.b = 0;
			GUI.color = labelColor1;
			Color labelColor4 = GUI.color;
			labelColor4.r = 1;
			GUI.color = labelColor4;
			Color labelColor5 = GUI.color;
			labelColor5.g = 1;
			GUI.color = labelColor5;
			Color labelColor6 = GUI.color;
			labelColor6.b = 1;
			GUI.color = labelColor6;
		}
		else
		{
			// Id 1: this text block sits slightly higher and further left than id 8, with the
			// title at (392, 380) and two description lines from y 422.
			if (Premio == 1)
			{
				int Honey50 = PlayerPrefs.GetInt("Population50");
				GUI.skin.font = font2;
				GUI.Label(new Rect(376 + 16, 364 + 16, 800, 60), "Curiosity = +10");
				GUI.skin.font = font1;
				GUI.Label(new Rect(276 + 16, 406 + 16, 800, 60), "Find out the honey consumption to get");
				GUI.Label(new Rect(276 + 16, 426 + 16, 800, 60), "the achievement");
				Color labelColor7 = GUI.color;
				labelColor7.r = 1;
				GUI.color = labelColor7;
				Color labelColor8 = GUI.color;
				labelColor8.g = 0;
				GUI.color = labelColor8;
				Color labelColor9 = GUI.color;
				labelColor9.b = 0;
				GUI.color = labelColor9;
				Color labelColor10 = GUI.color;
				labelColor10.r = 1;
				GUI.color = labelColor10;
				Color labelColor11 = GUI.color;
				labelColor11.g = 1;
				GUI.color = labelColor11;
				Color labelColor12 = GUI.color;
				labelColor12.b = 1;
				GUI.color = labelColor12;
			}
			else
			{
				// Id 2: the title starts at x 334, and the three description lines are spaced 20
				// pixels apart from y 422.
				if (Premio == 2)
				{
					int Meele = PlayerPrefs.GetInt("Population50");
					GUI.skin.font = font2;
					GUI.Label(new Rect(318 + 16, 364 + 16, 800, 60), "Magnanimity = +50");
					GUI.skin.font = font1;
					GUI.Label(new Rect(276 + 16, 406 + 16, 800, 60), "Kill 50 enemies with");
					GUI.Label(new Rect(276 + 16, 426 + 16, 800, 60), "one catapultage");
					GUI.Label(new Rect(276 + 16, 446 + 16, 800, 60), "to earn this achievement");
					Color labelColor13 = GUI.color;
					labelColor13.r = 1;
					GUI.color = labelColor13;
					Color labelColor14 = GUI.color;
					labelColor14.g = 0;
					GUI.color = labelColor14;
					Color labelColor15 = GUI.color;
					labelColor15.b = 0;
					GUI.color = labelColor15;
					Color labelColor16 = GUI.color;
					labelColor16.r = 1;
					GUI.color = labelColor16;
					Color labelColor17 = GUI.color;
					labelColor17.g = 1;
					GUI.color = labelColor17;
					Color labelColor18 = GUI.color;
					labelColor18.b = 1;
					GUI.color = labelColor18;
				}
				else
				{
					// Ids 3 to 6 share one layout: a title near x 370 to 400 and three description
					// lines at x 282. Only the base y values and the text differ between them.
					if (Premio == 3)
					{
						int Meele75 = PlayerPrefs.GetInt("Population50");
						GUI.skin.font = font2;
						GUI.Label(new Rect(384 + 16, 374 + 16, 800, 60), "Brave Soldier = +50");
						GUI.skin.font = font1;
						GUI.Label(new Rect(266 + 16, 416 + 16, 800, 60), "Kill 100 enemies with");
						GUI.Label(new Rect(266 + 16, 436 + 16, 800, 60), "catapultage to earn");
						GUI.Label(new Rect(266 + 16, 456 + 16, 800, 60), "this achievement.");
						Color labelColor19 = GUI.color;
						labelColor19.r = 1;
						GUI.color = labelColor19;
						Color labelColor20 = GUI.color;
						labelColor20.g = 0;
						GUI.color = labelColor20;
						Color labelColor21 = GUI.color;
						labelColor21.b = 0;
						GUI.color = labelColor21;
						Color labelColor22 = GUI.color;
						labelColor22.r = 1;
						GUI.color = labelColor22;
						Color labelColor23 = GUI.color;
						labelColor23.g = 1;
						GUI.color = labelColor23;
						Color labelColor24 = GUI.color;
						labelColor24.b = 1;
						GUI.color = labelColor24;
					}
					else
					{
						if (Premio == 4)
						{
							int Meele300 = PlayerPrefs.GetInt("Population50");
							GUI.skin.font = font2;
							GUI.Label(new Rect(364 + 16, 378 + 16, 800, 60), "Orcticidal = +50");
							GUI.skin.font = font1;
							GUI.Label(new Rect(266 + 16, 420 + 16, 800, 60), "Kill 200 enemies with");
							GUI.Label(new Rect(266 + 16, 440 + 16, 800, 60), "catapultage to earn");
							GUI.Label(new Rect(266 + 16, 460 + 16, 800, 60), "this achievement.");
							Color labelColor25 = GUI.color;
							labelColor25.r = 1;
							GUI.color = labelColor25;
							Color labelColor26 = GUI.color;
							labelColor26.g = 0;
							GUI.color = labelColor26;
							Color labelColor27 = GUI.color;
							labelColor27.b = 0;
							GUI.color = labelColor27;
							Color labelColor28 = GUI.color;
							labelColor28.r = 1;
							GUI.color = labelColor28;
							Color labelColor29 = GUI.color;
							labelColor29.g = 1;
							GUI.color = labelColor29;
							Color labelColor30 = GUI.color;
							labelColor30.b = 1;
							GUI.color = labelColor30;
						}
						else
						{
							// Ids 5 and 6 add only 4 to their base y values, against 16 for ids 2
							// to 4. Their base values are already larger, so the lines end up at y
							// 436, 456 and 476.
							if (Premio == 5)
							{
								int Meele50 = PlayerPrefs.GetInt("Population50");
								GUI.skin.font = font2;
								GUI.Label(new Rect(354 + 16, 390 + 4, 800, 60), "Orcbreaker = +150");
								GUI.skin.font = font1;
								GUI.Label(new Rect(266 + 16, 432 + 4, 800, 60), "Kill 300 enemies with");
								GUI.Label(new Rect(266 + 16, 452 + 4, 800, 60), "catapultage to earn");
								GUI.Label(new Rect(266 + 16, 472 + 4, 800, 60), "this achievement.");
								Color labelColor31 = GUI.color;
								labelColor31.r = 1;
								GUI.color = labelColor31;
								Color labelColor32 = GUI.color;
								labelColor32.g = 0;
								GUI.color = labelColor32;
								Color labelColor33 = GUI.color;
								labelColor33.b = 0;
								GUI.color = labelColor33;
								Color labelColor34 = GUI.color;
								labelColor34.r = 1;
								GUI.color = labelColor34;
								Color labelColor35 = GUI.color;
								labelColor35.g = 1;
								GUI.color = labelColor35;
								Color labelColor36 = GUI.color;
								labelColor36.b = 1;
								GUI.color = labelColor36;
							}
							else
							{
								if (Premio == 6)
								{
									int Meele70 = PlayerPrefs.GetInt("Population50");
									GUI.skin.font = font2;
									GUI.Label(new Rect(354 + 16, 393 + 4, 800, 60), "Orcastrophe = +300");
									GUI.skin.font = font1;
									GUI.Label(new Rect(266 + 16, 432 + 4, 800, 60), "Kill 500 enemies with");
									GUI.Label(new Rect(266 + 16, 452 + 4, 800, 60), "catapultage to earn");
									GUI.Label(new Rect(266 + 16, 472 + 4, 800, 60), "this achievement.");
									Color labelColor37 = GUI.color;
									labelColor37.r = 1;
									GUI.color = labelColor37;
									Color labelColor38 = GUI.color;
									labelColor38.g = 0;
									GUI.color = labelColor38;
									Color labelColor39 = GUI.color;
									labelColor39.b = 0;
									GUI.color = labelColor39;
									Color labelColor40 = GUI.color;
									labelColor40.r = 1;
									GUI.color = labelColor40;
									Color labelColor41 = GUI.color;
									labelColor41.g = 1;
									GUI.color = labelColor41;
									Color labelColor42 = GUI.color;
									labelColor42.b = 1;
									GUI.color = labelColor42;
								}
								else
								{
									// Id 16 uses a +23 vertical offset. Its two description lines
									// fall at y 465 and 485.
									if (Premio == 16)
									{
										int Meele50 = PlayerPrefs.GetInt("Population50");
										GUI.skin.font = font2;
										GUI.Label(new Rect(424 + 16, 382 + 23, 800, 60), "BurnOrcFireBurn = +20");
										GUI.skin.font = font1;
										GUI.Label(new Rect(266 + 16, 442 + 23, 800, 60), "Do not let your houses");
										GUI.Label(new Rect(266 + 16, 462 + 23, 800, 60), "burn, 300 times.");
										Color labelColor43 = GUI.color;
										labelColor43.r = 1;
										GUI.color = labelColor43;
										Color labelColor44 = GUI.color;
										labelColor44.g = 0;
										GUI.color = labelColor44;
										Color labelColor45 = GUI.color;
										labelColor45.b = 0;
										GUI.color = labelColor45;
										Color labelColor46 = GUI.color;
										labelColor46.r = 1;
										GUI.color = labelColor46;
										Color labelColor47 = GUI.color;
										labelColor47.g = 1;
										GUI.color = labelColor47;
										Color labelColor48 = GUI.color;
										labelColor48.b = 1;
										GUI.color = labelColor48;
									}
									else
									{
										// Ids 9 and 11 to 20 all add 35 to y, so their first
										// description line is at 465 and the second at 485,
										// directly under a title near y 405 to 425.
										if (Premio == 9)
										{
											int Meele500WithCatapult = PlayerPrefs.GetInt("Population50");
											GUI.skin.font = font2;
											GUI.Label(new Rect(354 + 16, 390 + 35, 800, 60), "Apocalyptic = +20");
											GUI.skin.font = font1;
											GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Keep your climate frosty");
											GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "during 150 years.");
											Color labelColor49 = GUI.color;
											labelColor49.r = 1;
											GUI.color = labelColor49;
											Color labelColor50 = GUI.color;
											labelColor50.g = 0;
											GUI.color = labelColor50;
											Color labelColor51 = GUI.color;
											labelColor51.b = 0;
											GUI.color = labelColor51;
											Color labelColor52 = GUI.color;
											labelColor52.r = 1;
											GUI.color = labelColor52;
											Color labelColor53 = GUI.color;
											labelColor53.g = 1;
											GUI.color = labelColor53;
											Color labelColor54 = GUI.color;
											labelColor54.b = 1;
											GUI.color = labelColor54;
										}
										else
										{
											if (Premio == 11)
											{
												int WhoCaresIfYouUnlockAllTroops = PlayerPrefs.GetInt("Population50");
												GUI.skin.font = font2;
												GUI.Label(new Rect(354 + 16, 390 + 35, 800, 60), "WhoCares? = +30");
												GUI.skin.font = font1;
												GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Get all the troops located");
												GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "in Orctober's book");
												Color labelColor55 = GUI.color;
												labelColor55.r = 1;
												GUI.color = labelColor55;
												Color labelColor56 = GUI.color;
												labelColor56.g = 0;
												GUI.color = labelColor56;
												Color labelColor57 = GUI.color;
												labelColor57.b = 0;
												GUI.color = labelColor57;
												Color labelColor58 = GUI.color;
												labelColor58.r = 1;
												GUI.color = labelColor58;
												Color labelColor59 = GUI.color;
												labelColor59.g = 1;
												GUI.color = labelColor59;
												Color labelColor60 = GUI.color;
												labelColor60.b = 1;
												GUI.color = labelColor60;
											}
											else
											{
												if (Premio == 12)
												{
													int Meele50WithCatapult = PlayerPrefs.GetInt("Population50");
													GUI.skin.font = font2;
													GUI.Label(new Rect(359 + 16, 390 + 35, 800, 60), "OrcSlayer50 = +30");
													GUI.skin.font = font1;
													GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Kill 50 enemies with");
													GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "catapults.");
													Color labelColor61 = GUI.color;
													labelColor61.r = 1;
													GUI.color = labelColor61;
													Color labelColor62 = GUI.color;
													labelColor62.g = 0;
													GUI.color = labelColor62;
													Color labelColor63 = GUI.color;
													labelColor63.b = 0;
													GUI.color = labelColor63;
													Color labelColor64 = GUI.color;
													labelColor64.r = 1;
													GUI.color = labelColor64;
													Color labelColor65 = GUI.color;
													labelColor65.g = 1;
													GUI.color = labelColor65;
													Color labelColor66 = GUI.color;
													labelColor66.b = 1;
													GUI.color = labelColor66;
												}
												else
												{
													if (Premio == 13)
													{
														int Meele300WithCatapult = PlayerPrefs.GetInt("Population50");
														GUI.skin.font = font2;
														GUI.Label(new Rect(369 + 16, 390 + 35, 800, 60), "OrcSlayer300 = +70");
														GUI.skin.font = font1;
														GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Kill 300 enemies with");
														GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "catapults.");
														Color labelColor67 = GUI.color;
														labelColor67.r = 1;
														GUI.color = labelColor67;
														Color labelColor68 = GUI.color;
														labelColor68.g = 0;
														GUI.color = labelColor68;
														Color labelColor69 = GUI.color;
														labelColor69.b = 0;
														GUI.color = labelColor69;
														Color labelColor70 = GUI.color;
														labelColor70.r = 1;
														GUI.color = labelColor70;
														Color labelColor71 = GUI.color;
														labelColor71.g = 1;
														GUI.color = labelColor71;
														Color labelColor72 = GUI.color;
														labelColor72.b = 1;
														GUI.color = labelColor72;
													}
													else
													{
														if (Premio == 14)
														{
															int Meele1000WithCatapult = PlayerPrefs.GetInt("Population50");
															GUI.skin.font = font2;
															GUI.Label(new Rect(369 + 16, 390 + 35, 800, 60), "OrcSlayer300 = +150");
															GUI.skin.font = font1;
															GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Kill 1000 enemies with");
															GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "catapults.");
															Color labelColor73 = GUI.color;
															labelColor73.r = 1;
															GUI.color = labelColor73;
															Color labelColor74 = GUI.color;
															labelColor74.g = 0;
															GUI.color = labelColor74;
															Color labelColor75 = GUI.color;
															labelColor75.b = 0;
															GUI.color = labelColor75;
															Color labelColor76 = GUI.color;
															labelColor76.r = 1;
															GUI.color = labelColor76;
															Color labelColor77 = GUI.color;
															labelColor77.g = 1;
															GUI.color = labelColor77;
															Color labelColor78 = GUI.color;
															labelColor78.b = 1;
															GUI.color = labelColor78;
														}
														else
														{
															// Ids 15, 17, 18 and 19 raise the title base to y
															// 370, so it lands at 405 while the description
															// stays at 465.
															if (Premio == 15)
															{
																int Meele50ToolsOrc = PlayerPrefs.GetInt("Population50");
																GUI.skin.font = font2;
																GUI.Label(new Rect(399 + 16, 370 + 35, 800, 60), "We Are Not Hunters = +150");
																GUI.skin.font = font1;
																GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Kill enemies with orc");
																GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "tools 50600 times.");
																Color labelColor79 = GUI.color;
																labelColor79.r = 1;
																GUI.color = labelColor79;
																Color labelColor80 = GUI.color;
																labelColor80.g = 0;
																GUI.color = labelColor80;
																Color labelColor81 = GUI.color;
																labelColor81.b = 0;
																GUI.color = labelColor81;
																Color labelColor82 = GUI.color;
																labelColor82.r = 1;
																GUI.color = labelColor82;
																Color labelColor83 = GUI.color;
																labelColor83.g = 1;
																GUI.color = labelColor83;
																Color labelColor84 = GUI.color;
																labelColor84.b = 1;
																GUI.color = labelColor84;
															}
															else
															{
																if (Premio == 17)
																{
																	int Meele10ToolsOrc = PlayerPrefs.GetInt("Population50");
																	GUI.skin.font = font2;
																	GUI.Label(new Rect(359 + 16, 370 + 35, 800, 60), "Are You Even Helping? = +20");
																	GUI.skin.font = font1;
																	GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Kill 10 enemies with");
																	GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "orc tools");
																	Color labelColor85 = GUI.color;
																	labelColor85.r = 1;
																	GUI.color = labelColor85;
																	Color labelColor86 = GUI.color;
																	labelColor86.g = 0;
																	GUI.color = labelColor86;
																	Color labelColor87 = GUI.color;
																	labelColor87.b = 0;
																	GUI.color = labelColor87;
																	Color labelColor88 = GUI.color;
																	labelColor88.r = 1;
																	GUI.color = labelColor88;
																	Color labelColor89 = GUI.color;
																	labelColor89.g = 1;
																	GUI.color = labelColor89;
																	Color labelColor90 = GUI.color;
																	labelColor90.b = 1;
																	GUI.color = labelColor90;
																}
																else
																{
																	if (Premio == 18)
																	{
																		int Meele50ToolsHuman = PlayerPrefs.GetInt("Population50");
																		GUI.skin.font = font2;
																		GUI.Label(new Rect(394 + 16, 370 + 35, 800, 60), "Gardeners Rejoice = +70");
																		GUI.skin.font = font1;
																		GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Kill enemies with human");
																		GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "tools 50600 times.");
																		Color labelColor91 = GUI.color;
																		labelColor91.r = 1;
																		GUI.color = labelColor91;
																		Color labelColor92 = GUI.color;
																		labelColor92.g = 0;
																		GUI.color = labelColor92;
																		Color labelColor93 = GUI.color;
																		labelColor93.b = 0;
																		GUI.color = labelColor93;
																		Color labelColor94 = GUI.color;
																		labelColor94.r = 1;
																		GUI.color = labelColor94;
																		Color labelColor95 = GUI.color;
																		labelColor95.g = 1;
																		GUI.color = labelColor95;
																		Color labelColor96 = GUI.color;
																		labelColor96.b = 1;
																		GUI.color = labelColor96;
																	}
																	else
																	{
																		if (Premio == 19)
																		{
																			int Meele10ToolsHuman = PlayerPrefs.GetInt("Population50");
																			GUI.skin.font = font2;
																			GUI.Label(new Rect(394 + 16, 370 + 35, 800, 60), "Human, Long Time = +50");
																			GUI.skin.font = font1;
																			GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Kill all enemies with human tools.");
																			GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "");
																			Color labelColor97 = GUI.color;
																			labelColor97.r = 1;
																			GUI.color = labelColor97;
																			Color labelColor98 = GUI.color;
																			labelColor98.g = 0;
																			GUI.color = labelColor98;
																			Color labelColor99 = GUI.color;
																			labelColor99.b = 0;
																			GUI.color = labelColor99;
																			Color labelColor100 = GUI.color;
																			labelColor100.r = 1;
																			GUI.color = labelColor100;
																			Color labelColor101 = GUI.color;
																			labelColor101.g = 1;
																			GUI.color = labelColor101;
																			Color labelColor102 = GUI.color;
																			labelColor102.b = 1;
																			GUI.color = labelColor102;
																		}
																		else
																		{
																			if (Premio == 20)
																			{
																				int Meele10ToolsHuman = PlayerPrefs.GetInt("Population50");
																				GUI.skin.font = font2;
																				GUI.Label(new Rect(404 + 16, 370 + 35, 800, 60), "Farm Exterminator = +30");
																				GUI.skin.font = font1;
																				GUI.Label(new Rect(266 + 16, 430 + 35, 800, 60), "Kill all enemies with human tools.");
																				GUI.Label(new Rect(266 + 16, 450 + 35, 800, 60), "");
																				Color labelColor103 = GUI.color;
																				labelColor103.r = 1;
																				GUI.color = labelColor103;
																				Color labelColor104 = GUI.color;
																				labelColor104.g = 0;
																				GUI.color = labelColor104;
																				float @do;
																				Color labelColor105 = GUI.color;
																				labelColor105.b = @do = 0;
																				GUI.color = labelColor105;
																				Color labelColor106 = GUI.color;
																				labelColor106.r = 1;
																				GUI.color = labelColor106;
																				Color labelColor107 = GUI.color;
																				labelColor107.g = 1;
																				GUI.color = labelColor107;
																				Color labelColor108 = GUI.color;
																				labelColor108.b = 1;
																				GUI.color = labelColor108;
																			}
																			else
																			{
																				// Id 10 is the last branch tested. Its description
																				// starts further right, at x 292, and has a third
																				// line at y 505.
																				if (Premio == 10)
																				{
																					int Meele10ToolsHumanSmallAchiev = PlayerPrefs.GetInt("Population50");
																					GUI.skin.font = font2;
																					GUI.Label(new Rect(394 + 16, 370 + 35, 800, 60), "Smile, You Are on (Pro)Candid = +20");
																					GUI.skin.font = font1;
																					GUI.Label(new Rect(276 + 16, 430 + 35, 800, 60), "Get a frosty day screenshot");
																					GUI.Label(new Rect(276 + 16, 450 + 35, 800, 60), "picking the (Pro)Candid perk.");
																					GUI.Label(new Rect(276 + 16, 470 + 35, 800, 60), "");
																					Color labelColor109 = GUI.color;
																					labelColor109.r = 1;
																					GUI.color = labelColor109;
																					Color labelColor110 = GUI.color;
																					labelColor110.g = 0;
																					GUI.color = labelColor110;
																					Color labelColor111 = GUI.color;
																					labelColor111.b = 0;
																					GUI.color = labelColor111;
																					Color labelColor112 = GUI.color;
																					labelColor112.r = 1;
																					GUI.color = labelColor112;
																					Color labelColor113 = GUI.color;
																					labelColor113.g = 1;
																					GUI.color = labelColor113;
																					Color labelColor114 = GUI.color;
																					labelColor114.b = 1;
																					GUI.color = labelColor114;
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Sets the red, green and blue of GUI.color to 1 while keeping alpha. Textures drawn
	/// afterwards appear in their own colours; this is how the board shows an earned badge.
	/// </summary>
	public virtual void setWhite()
	{
		Color labelColor3 = GUI.color;
		labelColor3.r = 1;
		GUI.color = labelColor3;
		Color labelColor2 = GUI.color;
		labelColor2.g = 1;
		GUI.color = labelColor2;
		Color labelColor1 = GUI.color;
		labelColor1.b = 1;
		GUI.color = labelColor1;
	}
	/// <summary>
	/// Sets the red, green and blue of GUI.color to 0.5 while keeping alpha. GUI.color multiplies
	/// later draws, so a badge drawn next appears at half brightness, which marks it as not yet
	/// earned.
	/// </summary>
	public virtual void setBlack()
	{
		Color labelColor3 = GUI.color;
		labelColor3.r = 0.5f;
		GUI.color = labelColor3;
		Color labelColor2 = GUI.color;
		labelColor2.g = 0.5f;
		GUI.color = labelColor2;
		Color labelColor1 = GUI.color;
		labelColor1.b = 0.5f;
		GUI.color = labelColor1;
	}
	/// <summary>
	/// Draws the achievement board for one GUI event and handles its clicks. OnGUI calls it while
	/// achievement_on is 1. The board and badges are drawn first. If Small_Achiev is set, the popup
	/// is drawn on top together with buttons that close it; otherwise invisible buttons over each
	/// badge open the popup.
	/// </summary>
	public virtual void Show_Achievements()
	{
		// This 70-pixel shift moves the six level badges and their buttons right, so that both use
		// the same x positions.
		int extra = 0 + 70;
		// The full-screen dim is drawn before the board only when no popup is open. Alpha is set
		// to 0.8 for the dim and then back to 1, so the board itself draws opaque.
		if (Small_Achiev == false)
		{
			float alphaFade = 0.8f;
			Color oldColor = GUI.color;
			oldColor.a = alphaFade;
			GUI.color = oldColor;
			GUI.DrawTexture(new Rect(0, 0, 1024, 768), black_texture);
			float newAlpha = 1f;
			Color newColor = GUI.color;
			newColor.a = newAlpha;
			GUI.color = newColor;
		}
		GUI.DrawTexture(new Rect(44, 38, 917, 716), achievement_board);
		// The level badges compare against this counter with strict greater-than, one step per
		// badge. For example, with a value of 4, Map1 to Map3 are lit (4 > 1, 2, 3) and Map4 to
		// Map6 are drawn grey.
		int level = PlayerPrefs.GetInt("Population50");
		if (level > 1)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(105 + extra, 159, 72, 151), Map1);
		if (level > 2)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(178 + extra, 156, 106, 151), Map2);
		if (level > 3)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(279 + extra, 176, 106, 177), Map3);
		if (level > 4)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(389 + extra, 166, 106, 182), Map4);
		if (level > 5)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(496 + extra, 171, 150, 177), Map5);
		if (level > 6)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(649 + extra, 164, 131, 184), Map6);
		// Each badge after the level row reads its own counter key and is lit when the counter
		// reaches a threshold. The local variable names do not match the keys they hold, so the
		// key string is what decides which counter a badge follows.
		int Meele300WithCatapult = PlayerPrefs.GetInt("Ranged150");
		if (Meele300WithCatapult >= 150)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(101, 343, 80, 169), multipleKills_by_Catapult);
		// The all-troops badge is lit only at exactly 29. Any other value, higher or lower, draws
		// it grey.
		int unlockedTroops = PlayerPrefs.GetInt("AllTroops");
		if (unlockedTroops == 29)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(183, 344, 101, 211), All_troops_Unlocked);
		// The honey badge uses a strict test, so 101 lights it and 100 does not.
		int Honey50 = PlayerPrefs.GetInt("Honey50");
		if (Honey50 > 100)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(286, 356, 140, 175), Stick_with_honey);
		// One counter feeds two badges: at 50 the first badge is lit, and at 300 the second. The
		// same pairing is used below, with thresholds 100 and 300, then 500 and 1000, 50 and 150,
		// and 50 and 90.
		int Meele50 = PlayerPrefs.GetInt("Meele50");
		if (Meele50 >= 50)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(429, 358, 100, 188), kills_50_w_catapult);
		if (Meele50 >= 300)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(546, 348, 100, 188), kills_300_w_catapult);
		int Meele300 = PlayerPrefs.GetInt("Meele300");
		if (Meele300 >= 100)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(673, 351, 90, 197), Orcs_by_meele_silver);
		if (Meele300 >= 300)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(795, 367, 90, 197), Orcs_by_meele_gold);
		int Ranged150 = PlayerPrefs.GetInt("Meele50w");
		if (Ranged150 >= 500)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(116, 544, 145, 151), Orcs_with_ranged_silver);
		if (Ranged150 >= 1000)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(256, 552, 145, 151), Orcs_with_ranged_gold);
		int Tools = PlayerPrefs.GetInt("Meele300w");
		if (Tools >= 50)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(384, 547, 104, 163), Orcs_with_tools_silver);
		if (Tools >= 150)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(504, 542, 104, 163), Orcs_with_tools_gold);
		int Meele50w = PlayerPrefs.GetInt("Meele150");
		if (Meele50w >= 50)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(626, 550, 110, 157), ClearSky_Silver);
		if (Meele50w >= 90)
		{
			setWhite();
		}
		else
		{
			setBlack();
		}
		GUI.DrawTexture(new Rect(769, 559, 110, 157), ClearSky_Gold);
		// This is the popup path. A second 0.8 dim is drawn over the finished board, and colour is
		// then reset to opaque white. The 512x381 popup frame goes at (246, 190), and the badge
		// for Achiev is drawn near (454, 228) inside it.
		if (Small_Achiev == true)
		{
			float alphaFade = 0.8f;
			Color oldColor = GUI.color;
			oldColor.a = alphaFade;
			GUI.color = oldColor;
			GUI.DrawTexture(new Rect(0, 0, 1024, 768), black_texture);
			setWhite();
			float newAlpha = 1f;
			Color newColor = GUI.color;
			newColor.a = newAlpha;
			GUI.color = newColor;
			GUI.DrawTexture(new Rect(246, 190, 512, 381), SmallAchiev_Texture);
			// This chain maps Achiev to a texture: 1 to 7 are Map1 to Map7, 8 is the
			// multiple-kills badge, 9 all troops, 10 honey, 11 and 12 the catapult pair, 13 and 14
			// the melee pair, 15 and 16 the ranged pair, 17 and 18 the tools pair, and 19 and 20
			// the clear-sky pair. An id outside 1 to 20 draws the frame with no badge.
			if (Achiev == 1)
			{
				GUI.DrawTexture(new Rect(464, 228, 72, 151), Map1);
			}
			else
			{
				if (Achiev == 2)
				{
					GUI.DrawTexture(new Rect(454, 228, 106, 151), Map2);
				}
				else
				{
					if (Achiev == 3)
					{
						GUI.DrawTexture(new Rect(454, 228, 106, 177), Map3);
					}
					else
					{
						if (Achiev == 4)
						{
							GUI.DrawTexture(new Rect(454, 228, 106, 182), Map4);
						}
						else
						{
							if (Achiev == 5)
							{
								GUI.DrawTexture(new Rect(426, 228, 150, 177), Map5);
							}
							else
							{
								if (Achiev == 6)
								{
									GUI.DrawTexture(new Rect(426, 228, 131, 184), Map6);
								}
								else
								{
									if (Achiev == 7)
									{
										GUI.DrawTexture(new Rect(454, 228, 131, 186), Map7);
									}
									else
									{
										if (Achiev == 8)
										{
											GUI.DrawTexture(new Rect(454, 228, 80, 169), multipleKills_by_Catapult);
										}
										else
										{
											if (Achiev == 9)
											{
												GUI.DrawTexture(new Rect(454, 228, 101, 211), All_troops_Unlocked);
											}
											else
											{
												if (Achiev == 10)
												{
													GUI.DrawTexture(new Rect(424, 228, 140, 175), Stick_with_honey);
												}
												else
												{
													if (Achiev == 11)
													{
														GUI.DrawTexture(new Rect(454, 228, 100, 188), kills_50_w_catapult);
													}
													else
													{
														if (Achiev == 12)
														{
															GUI.DrawTexture(new Rect(454, 228, 100, 188), kills_300_w_catapult);
														}
														else
														{
															if (Achiev == 13)
															{
																GUI.DrawTexture(new Rect(454, 228, 90, 197), Orcs_by_meele_silver);
															}
															else
															{
																if (Achiev == 14)
																{
																	GUI.DrawTexture(new Rect(454, 228, 90, 197), Orcs_by_meele_gold);
																}
																else
																{
																	if (Achiev == 15)
																	{
																		GUI.DrawTexture(new Rect(424, 228, 145, 151), Orcs_with_ranged_silver);
																	}
																	else
																	{
																		if (Achiev == 16)
																		{
																			GUI.DrawTexture(new Rect(424, 228, 145, 151), Orcs_with_ranged_gold);
																		}
																		else
																		{
																			if (Achiev == 17)
																			{
																				GUI.DrawTexture(new Rect(454, 228, 104, 163), Orcs_with_tools_silver);
																			}
																			else
																			{
																				if (Achiev == 18)
																				{
																					GUI.DrawTexture(new Rect(454, 228, 104, 163), Orcs_with_tools_gold);
																				}
																				else
																				{
																					if (Achiev == 19)
																					{
																						GUI.DrawTexture(new Rect(454, 228, 110, 157), ClearSky_Silver);
																					}
																					else
																					{
																						if (Achiev == 20)
																						{
																							GUI.DrawTexture(new Rect(454, 228, 110, 157), ClearSky_Gold);
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// White is set again before the text because PrintAchiev draws with the current
			// GUI.color, and the text should not pick up any tint.
			setWhite();
			PrintAchiev(Achiev);
			// These four invisible buttons surround the popup: the left strip is x 0 to 257, the
			// right strip x 748 to 1028, and the top and bottom bands are x 254 to 752 above y 200
			// and below y 558. A click inside the popup box hits none of them and keeps the popup
			// open.
			if (GUI.Button(new Rect(0, 0, 257, 768), string.Empty, "button_close_achiev"))
			{
				Small_Achiev = false;
				fakeAudio.audio.PlayOneShot(button_click);
			}
			if (GUI.Button(new Rect(748, 0, 280, 768), string.Empty, "button_close_achiev"))
			{
				Small_Achiev = false;
				fakeAudio.audio.PlayOneShot(button_click);
			}
			if (GUI.Button(new Rect(254, 0, 498, 200), string.Empty, "button_close_achiev"))
			{
				Small_Achiev = false;
				fakeAudio.audio.PlayOneShot(button_click);
			}
			if (GUI.Button(new Rect(254, 558, 498, 220), string.Empty, "button_close_achiev"))
			{
				Small_Achiev = false;
				fakeAudio.audio.PlayOneShot(button_click);
			}
		}
		else
		{
			// This path is only reached when the popup is closed. Each invisible button uses the
			// same Rect as the badge drawn above it, so clicking a badge sets Achiev to that
			// badge's id, and the popup draws from the next GUI event.
			if (Small_Achiev == false)
			{
				if (GUI.Button(new Rect(105 + extra, 159, 72, 151), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 1;
				}
				if (GUI.Button(new Rect(178 + extra, 156, 106, 151), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 2;
				}
				if (GUI.Button(new Rect(279 + extra, 176, 106, 177), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 3;
				}
				if (GUI.Button(new Rect(389 + extra, 166, 106, 182), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 4;
				}
				if (GUI.Button(new Rect(496 + extra, 171, 150, 177), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 5;
				}
				if (GUI.Button(new Rect(649 + extra, 164, 131, 184), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 6;
				}
				// The board's unlabelled badges start at id 8. Ids 1 to 6 are the level badges
				// above, and no button here sets id 7.
				if (GUI.Button(new Rect(101, 343, 80, 169), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 8;
				}
				if (GUI.Button(new Rect(183, 344, 101, 211), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 9;
				}
				if (GUI.Button(new Rect(286, 356, 140, 175), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 10;
				}
				if (GUI.Button(new Rect(429, 358, 100, 188), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 11;
				}
				if (GUI.Button(new Rect(546, 348, 100, 188), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 12;
				}
				if (GUI.Button(new Rect(673, 351, 90, 197), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 13;
				}
				if (GUI.Button(new Rect(795, 367, 90, 197), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 14;
				}
				if (GUI.Button(new Rect(116, 544, 145, 151), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 15;
				}
				if (GUI.Button(new Rect(256, 552, 104, 163), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 16;
				}
				if (GUI.Button(new Rect(384, 547, 104, 163), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 17;
				}
				if (GUI.Button(new Rect(504, 542, 104, 163), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 18;
				}
				if (GUI.Button(new Rect(626, 550, 110, 157), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 19;
				}
				if (GUI.Button(new Rect(769, 559, 110, 157), string.Empty, "button_close_achiev"))
				{
					Small_Achiev = true;
					fakeAudio.audio.PlayOneShot(button_click);
					Achiev = 20;
				}
			}
		}
	}
	/// <summary>
	/// Runs every frame. It moves the clouds in every mode. Hover highlighting and book-model
	/// placement run only once the tutorial has ended.
	/// </summary>
	public virtual void Update()
	{
		// cloud1 moves left at 0.1 units per second and jumps from below x -6.5 back to x 10.5.
		// One pass covers 17 units, which at that speed takes about 170 seconds. cloud2 uses 0.12,
		// so its pass takes about 142 seconds.
		cloud1.transform.position = new Vector3(cloud1.transform.position.x - (0.1f * Time.deltaTime), cloud1.transform.position.y, cloud1.transform.position.z);
		if (cloud1.transform.position.x < -6.5f)
		{
			cloud1.transform.position = new Vector3(10.5f, cloud1.transform.position.y, cloud1.transform.position.z);
		}
		cloud2.transform.position = new Vector3(cloud2.transform.position.x - (0.12f * Time.deltaTime), cloud2.transform.position.y, cloud2.transform.position.z);
		if (cloud2.transform.position.x < -6.5f)
		{
			cloud2.transform.position = new Vector3(10.5f, cloud2.transform.position.y, cloud2.transform.position.z);
		}
		if (play_tutorial == 0)
		{
			// The hover highlights only apply when no panel is open. While a panel is open, the
			// overlays keep whatever state the opening code gave them.
			if ((enciclopedia_on == 0) && (messages_on == 0) && (achievement_on == 0))
			{
				Normal();
				// Input.mousePosition is measured in pixels from the bottom-left corner, while GUI
				// Rects in OnGUI use the top-left. On a 768-pixel-high screen, the hover band y
				// 600 to 768 matches the button at GUI y 30 to 160, because 768 minus 160 is 608
				// and 768 minus 30 is 738. The other four regions line up with their OnGUI buttons
				// the same way.
				if (((Input.mousePosition.x >= 0) && (Input.mousePosition.x <= 220)) && ((Input.mousePosition.y >= 600) && (Input.mousePosition.y <= 768)))
				{
					quit_high.renderer.enabled = true;
				}
				if (((Input.mousePosition.x >= 0) && (Input.mousePosition.x <= 240)) && ((Input.mousePosition.y >= 0) && (Input.mousePosition.y <= 250)))
				{
					messages_high.renderer.enabled = true;
				}
				if (((Input.mousePosition.x >= 260) && (Input.mousePosition.x <= 660)) && ((Input.mousePosition.y >= 0) && (Input.mousePosition.y <= 150)))
				{
					map.renderer.enabled = true;
				}
				if (((Input.mousePosition.x >= 690) && (Input.mousePosition.x <= 1024)) && ((Input.mousePosition.y >= 0) && (Input.mousePosition.y <= 200)))
				{
					// The book region swaps the normal and highlighted book drawings instead of
					// adding an overlay, so exactly one of the two is visible while hovered.
					enciclopedia_high.renderer.enabled = true;
					enciclopedia_normal.renderer.enabled = false;
				}
				if (((Input.mousePosition.x >= 870) && (Input.mousePosition.x <= 1024)) && ((Input.mousePosition.y >= 430) && (Input.mousePosition.y <= 768)))
				{
					achievement.renderer.enabled = true;
				}
			}
			else
			{
				// The book model is handled here rather than in OnGUI, so placement happens once
				// per frame and not once per GUI event. The page_ready guard inside keeps it to a
				// single placement per page.
				if (enciclopedia_on == 1)
				{
					Show_Enciclopedia();
				}
			}
		}
	}
	/// <summary>
	/// Deactivates all fifteen unit models. OnGUI calls it before changing the book page, and
	/// Exit_Book calls it when the book closes, so that Show_Enciclopedia shows only the current
	/// page's model.
	/// </summary>
	public virtual void Disable_allOrcs()
	{
		heli1.active = false;
		heli2.active = false;
		dragon1.active = false;
		dragon2.active = false;
		dragon3.active = false;
		orc_soldier1.active = false;
		orc_soldier2.active = false;
		ogre1.active = false;
		ogre2.active = false;
		shield1.active = false;
		shield2.active = false;
		archer1.active = false;
		archer2.active = false;
		armored1.active = false;
		armored2.active = false;
	}
	/// <summary>
	/// Activates and positions the model that belongs to numPage, but only while page_ready is 0.
	/// The caller must reset page_ready to 0 and deactivate the previous model when the page
	/// changes, otherwise the new page keeps the old model.
	/// </summary>
	public virtual void Show_Enciclopedia()
	{
		if (numPage == 1)
		{
			if (page_ready == 0)
			{
				page_ready = 1;
				orc_soldier1.active = true;
				// The position is rebuilt three times: first x, then y, then z. Each new Vector3
				// copies the other two components from the current position. The end result puts
				// the model at the page's fixed x and y with z = 6.
				orc_soldier1.transform.position = new Vector3(-5.350747f, orc_soldier1.transform.position.y, orc_soldier1.transform.position.z);
				orc_soldier1.transform.position = new Vector3(orc_soldier1.transform.position.x, -0.1822939f, orc_soldier1.transform.position.z);
				orc_soldier1.transform.position = new Vector3(orc_soldier1.transform.position.x, orc_soldier1.transform.position.y, 6);
			}
		}
		else
		{
			if (numPage == 2)
			{
				if (page_ready == 0)
				{
					page_ready = 1;
					orc_soldier2.active = true;
					orc_soldier2.transform.position = new Vector3(-5.350747f, orc_soldier2.transform.position.y, orc_soldier2.transform.position.z);
					orc_soldier2.transform.position = new Vector3(orc_soldier2.transform.position.x, -0.1822939f, orc_soldier2.transform.position.z);
					orc_soldier2.transform.position = new Vector3(orc_soldier2.transform.position.x, orc_soldier2.transform.position.y, 6);
				}
			}
			else
			{
				if (numPage == 3)
				{
					if (page_ready == 0)
					{
						page_ready = 1;
						// Models differ only in their target x and y. The armoured pair sits
						// higher (y 0.5 and 0.88), the shields lower (y -0.7 and -0.5), and most
						// others use x -5.350747 and y -0.1822939.
						armored1.active = true;
						armored1.transform.position = new Vector3(-5.350747f, armored1.transform.position.y, armored1.transform.position.z);
						armored1.transform.position = new Vector3(armored1.transform.position.x, 0.5f, armored1.transform.position.z);
						armored1.transform.position = new Vector3(armored1.transform.position.x, armored1.transform.position.y, 6);
					}
				}
				else
				{
					if (numPage == 4)
					{
						if (page_ready == 0)
						{
							page_ready = 1;
							armored2.active = true;
							armored2.transform.position = new Vector3(-5.050747f, armored2.transform.position.y, armored2.transform.position.z);
							armored2.transform.position = new Vector3(armored2.transform.position.x, 0.88f, armored2.transform.position.z);
							armored2.transform.position = new Vector3(armored2.transform.position.x, armored2.transform.position.y, 6);
						}
					}
					else
					{
						if (numPage == 5)
						{
							if (page_ready == 0)
							{
								page_ready = 1;
								shield1.active = true;
								shield1.transform.position = new Vector3(-5.650747f, shield1.transform.position.y, shield1.transform.position.z);
								shield1.transform.position = new Vector3(shield1.transform.position.x, -0.7f, shield1.transform.position.z);
								shield1.transform.position = new Vector3(shield1.transform.position.x, shield1.transform.position.y, 6);
							}
						}
						else
						{
							if (numPage == 6)
							{
								if (page_ready == 0)
								{
									page_ready = 1;
									ogre1.active = true;
									ogre1.transform.position = new Vector3(-5.50747f, ogre1.transform.position.y, ogre1.transform.position.z);
									ogre1.transform.position = new Vector3(ogre1.transform.position.x, 0.3f, ogre1.transform.position.z);
									ogre1.transform.position = new Vector3(ogre1.transform.position.x, ogre1.transform.position.y, 6);
								}
							}
							else
							{
								if (numPage == 7)
								{
									if (page_ready == 0)
									{
										page_ready = 1;
										archer1.active = true;
										archer1.transform.position = new Vector3(-5.350747f, archer1.transform.position.y, archer1.transform.position.z);
										archer1.transform.position = new Vector3(archer1.transform.position.x, -0.1822939f, archer1.transform.position.z);
										archer1.transform.position = new Vector3(archer1.transform.position.x, archer1.transform.position.y, 6);
									}
								}
								else
								{
									if (numPage == 8)
									{
										if (page_ready == 0)
										{
											page_ready = 1;
											archer2.active = true;
											archer2.transform.position = new Vector3(-5.350747f, archer2.transform.position.y, archer2.transform.position.z);
											archer2.transform.position = new Vector3(archer2.transform.position.x, -0.1822939f, archer2.transform.position.z);
											archer2.transform.position = new Vector3(archer2.transform.position.x, archer2.transform.position.y, 6);
										}
									}
									else
									{
										if (numPage == 9)
										{
											if (page_ready == 0)
											{
												page_ready = 1;
												shield2.active = true;
												shield2.transform.position = new Vector3(-5.950747f, shield2.transform.position.y, shield2.transform.position.z);
												shield2.transform.position = new Vector3(shield2.transform.position.x, -0.5f, shield2.transform.position.z);
												shield2.transform.position = new Vector3(shield2.transform.position.x, shield2.transform.position.y, 6);
											}
										}
										else
										{
											if (numPage == 10)
											{
												if (page_ready == 0)
												{
													page_ready = 1;
													ogre2.active = true;
													ogre2.transform.position = new Vector3(-5.500747f, ogre2.transform.position.y, ogre2.transform.position.z);
													ogre2.transform.position = new Vector3(ogre2.transform.position.x, 0.3f, ogre2.transform.position.z);
													ogre2.transform.position = new Vector3(ogre2.transform.position.x, ogre2.transform.position.y, 6);
												}
											}
											else
											{
												if (numPage == 11)
												{
													if (page_ready == 0)
													{
														page_ready = 1;
														dragon1.active = true;
														dragon1.transform.position = new Vector3(-5.350747f, dragon1.transform.position.y, dragon1.transform.position.z);
														dragon1.transform.position = new Vector3(dragon1.transform.position.x, -0.1822939f, dragon1.transform.position.z);
														dragon1.transform.position = new Vector3(dragon1.transform.position.x, dragon1.transform.position.y, 6);
													}
												}
												else
												{
													if (numPage == 12)
													{
														if (page_ready == 0)
														{
															page_ready = 1;
															heli1.active = true;
															heli1.transform.position = new Vector3(-5.350747f, heli1.transform.position.y, heli1.transform.position.z);
															heli1.transform.position = new Vector3(heli1.transform.position.x, -0.1822939f, heli1.transform.position.z);
															heli1.transform.position = new Vector3(heli1.transform.position.x, heli1.transform.position.y, 6);
														}
													}
													else
													{
														if (numPage == 13)
														{
															if (page_ready == 0)
															{
																page_ready = 1;
																dragon2.active = true;
																dragon2.transform.position = new Vector3(-5.350747f, dragon2.transform.position.y, dragon2.transform.position.z);
																dragon2.transform.position = new Vector3(dragon2.transform.position.x, -0.1822939f, dragon2.transform.position.z);
																dragon2.transform.position = new Vector3(dragon2.transform.position.x, dragon2.transform.position.y, 6);
															}
														}
														else
														{
															if (numPage == 14)
															{
																if (page_ready == 0)
																{
																	page_ready = 1;
																	dragon3.active = true;
																	dragon3.transform.position = new Vector3(-5.350747f, dragon3.transform.position.y, dragon3.transform.position.z);
																	dragon3.transform.position = new Vector3(dragon3.transform.position.x, -0.1822939f, dragon3.transform.position.z);
																	dragon3.transform.position = new Vector3(dragon3.transform.position.x, dragon3.transform.position.y, 6);
																}
															}
															else
															{
																// The last page is 15. For any numPage outside 1 to
																// 15, nothing is activated and page_ready stays 0.
																if (numPage == 15)
																{
																	if (page_ready == 0)
																	{
																		page_ready = 1;
																		heli2.active = true;
																		heli2.transform.position = new Vector3(-5.350747f, heli2.transform.position.y, heli2.transform.position.z);
																		heli2.transform.position = new Vector3(heli2.transform.position.x, -0.1822939f, heli2.transform.position.z);
																		heli2.transform.position = new Vector3(heli2.transform.position.x, heli2.transform.position.y, 6);
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the message text for the saved level value over the message artwork. OnGUI calls it
	/// while messages_on is 1. The text is drawn in black, and white is restored at the end. Values
	/// outside 1 to 35, including the default 0, draw no text.
	/// </summary>
	public virtual void Show_Messages()
	{
		int level2;
		int r = 0;
		// Red, green and blue are set to 0 one channel at a time while alpha is kept, so the
		// labels render black over the message artwork.
		Color oldColor = GUI.color;
		oldColor.r = r;
		GUI.color = oldColor;
		int g = 0;
		Color oldColor2 = GUI.color;
		oldColor2.g = g;
		GUI.color = oldColor2;
		int b = 0;
		Color oldColor3 = GUI.color;
		oldColor3.b = b;
		GUI.color = oldColor3;
		GUI.skin.font = font4;
		// This value is the same level key that Start reads. Each value has its own fixed block of
		// lines at x 210 (212 on some lines), with rows 35 pixels apart starting at y 209.
		int Levels = PlayerPrefs.GetInt("ASASASASAASD");
		if (Levels == 1)
		{
			GUI.Label(new Rect(210, 209, 800, 60), "Congratulations, Tutorial Completed!");
			GUI.Label(new Rect(210, 244, 800, 60), "You have defended the kingdom by");
			GUI.Label(new Rect(210, 279, 800, 60), "implementing a lot of defensive");
			// level2 pushes the rest of a block down to open a paragraph gap. For level 1, the
			// fourth line sits at 314 + 35 = 349 instead of 314. After the reassignment to 70, the
			// next paragraph starts at 419 + 70 = 489.
			level2 = 35;
			GUI.Label(new Rect(212, 314 + level2, 800, 60), "thinking.");
			GUI.Label(new Rect(210, 349 + level2, 800, 60), "You're not being melting and");
			GUI.Label(new Rect(210, 384 + level2, 800, 60), "unconsumed by time.");
			level2 = 70;
			GUI.Label(new Rect(210, 419 + level2, 800, 60), "Keep playing in Orctober to");
			GUI.Label(new Rect(210, 454 + level2, 800, 60), "insure the wellness of the");
			GUI.Label(new Rect(210, 489 + level2, 800, 60), "kingdom and get your");
			GUI.Label(new Rect(210, 524 + level2, 800, 60), "achievements on the way.");
		}
		else
		{
			if (Levels == 2)
			{
				GUI.Label(new Rect(210, 209, 800, 60), "Nice! You've succeed using");
				GUI.Label(new Rect(210, 244, 800, 60), "the catapult...");
				// Level 2 opens a 20-pixel gap after two lines and widens it to 40 pixels for the
				// last paragraph. The final line lands at 559 + 40 = 599.
				level2 = 20;
				GUI.Label(new Rect(210, 279 + level2, 800, 60), "Despite the fact that you would");
				GUI.Label(new Rect(212, 314 + level2, 800, 60), "expect a little dramatic music");
				GUI.Label(new Rect(210, 349 + level2, 800, 60), "to commemorate the established");
				GUI.Label(new Rect(210, 384 + level2, 800, 60), "peace...");
				level2 = 40;
				GUI.Label(new Rect(210, 419 + level2, 800, 60), "...at least take a second to");
				GUI.Label(new Rect(210, 454 + level2, 800, 60), "realize I'm sorry for the");
				GUI.Label(new Rect(210, 489 + level2, 800, 60), "drama on the last mission.");
				GUI.Label(new Rect(210, 524 + level2, 800, 60), "It was just a little bit");
				GUI.Label(new Rect(210, 559 + level2, 800, 60), "stressed, you know...");
			}
			else
			{
				if (Levels == 3)
				{
					GUI.Label(new Rect(210, 209, 800, 60), "Cataplults? Just 300");
					GUI.Label(new Rect(210, 244, 800, 60), "catapults?");
					level2 = 30;
					GUI.Label(new Rect(210, 279 + level2, 800, 60), "Empress Von Vonkensquirelnip");
					GUI.Label(new Rect(212, 314 + level2, 800, 60), "is feeling like funding a little");
					level2 = 60;
					GUI.Label(new Rect(210, 349 + level2, 800, 60), "cavallery. Or just send");
					GUI.Label(new Rect(210, 384 + level2, 800, 60), "dragon to smother the kingdom.");
				}
				else
				{
					if (Levels == 4)
					{
						GUI.Label(new Rect(210, 209, 800, 60), "Hi there! This is not a simulator,");
						GUI.Label(new Rect(210, 244, 800, 60), "but real life! I have been");
						GUI.Label(new Rect(210, 279, 800, 60), "noticing you are keeping a lot");
						GUI.Label(new Rect(210, 314, 800, 60), "of the land clear.");
						level2 = 30;
						GUI.Label(new Rect(212, 349 + level2, 800, 60), "It is great, but you should");
						GUI.Label(new Rect(210, 384 + level2, 800, 60), "keep times ready to live with");
						GUI.Label(new Rect(210, 419 + level2, 800, 60), "the consequences. The");
						GUI.Label(new Rect(210, 454 + level2, 800, 60), "unmelted landscape is");
						GUI.Label(new Rect(210, 489 + level2, 800, 60), "underwater.");
						GUI.Label(new Rect(210, 524 + level2, 800, 60), "Nature takes white for black.");
					}
					else
					{
						if (Levels == 5)
						{
							GUI.Label(new Rect(210, 209, 800, 60), "Oh, c'mon! How the melt would I");
							GUI.Label(new Rect(210, 244, 800, 60), "know you were going to do that?");
							GUI.Label(new Rect(210, 279, 800, 60), "Now I have a house on top of");
							GUI.Label(new Rect(210, 314, 800, 60), "another house.");
							GUI.Label(new Rect(210, 349, 800, 60), "I know I told you the Orcs were");
							GUI.Label(new Rect(210, 384, 800, 60), "coming that way, ya butt.");
							GUI.Label(new Rect(210, 454, 800, 60), "This would be a great opportunity");
							GUI.Label(new Rect(210, 489, 800, 60), "to test your teleporting skills,");
							GUI.Label(new Rect(210, 524, 800, 60), "but unless you want to kill");
							GUI.Label(new Rect(210, 559, 800, 60), "someone please play");
							GUI.Label(new Rect(210, 594, 800, 60), "wisely.");
						}
						else
						{
							if (Levels == 6)
							{
								GUI.Label(new Rect(210, 209, 800, 60), "Oy! Want so badly to make");
								GUI.Label(new Rect(210, 244, 800, 60), "the people freeze, that");
								GUI.Label(new Rect(210, 279, 800, 60), "you end up puting fire on.");
								level2 = 30;
								GUI.Label(new Rect(210, 314 + level2, 800, 60), "your own house.");
								GUI.Label(new Rect(212, 349 + level2, 800, 60), "No more clouds to try to");
								GUI.Label(new Rect(210, 384 + level2, 800, 60), "work freezecasting? ");
							}
							else
							{
								if (Levels == 7)
								{
									GUI.Label(new Rect(210, 209, 800, 60), "Imagine me, some stupid");
									GUI.Label(new Rect(210, 244, 800, 60), "shaman, disguising the cold");
									GUI.Label(new Rect(210, 279, 800, 60), "into hotness and making the");
									GUI.Label(new Rect(210, 314, 800, 60), "people melt slowly.");
									GUI.Label(new Rect(212, 349, 800, 60), "Awful, is'nt it? I'm the one");
									level2 = 30;
									GUI.Label(new Rect(210, 384 + level2, 800, 60), "who should feel sorry.");
									GUI.Label(new Rect(210, 419 + level2, 800, 60), "You're doing it great,");
									GUI.Label(new Rect(210, 454 + level2, 800, 60), "my friend.");
								}
								else
								{
									if (Levels == 8)
									{
										GUI.Label(new Rect(210, 209, 800, 60), "Consider your clouds of ");
										GUI.Label(new Rect(210, 244, 800, 60), "consciousness extended.");
										GUI.Label(new Rect(210, 279, 800, 60), "You got help on your task to");
										GUI.Label(new Rect(210, 314, 800, 60), "melt those");
										level2 = 30;
										GUI.Label(new Rect(212, 349 + level2, 800, 60), "barbarians on fire.");
										GUI.Label(new Rect(210, 384 + level2, 800, 60), "Now, you can be spotted.");
									}
									else
									{
										if (Levels == 9)
										{
											GUI.Label(new Rect(210, 209, 800, 60), "Now we are getting serious around here.");
											GUI.Label(new Rect(210, 244, 800, 60), "");
											GUI.Label(new Rect(210, 279, 800, 60), "Want to live in harmony in Orctober.");
											GUI.Label(new Rect(210, 314, 800, 60), "Sometimes it's needed to use fire instead");
											level2 = 30;
											GUI.Label(new Rect(212, 349 + level2, 800, 60), "of ice. And sometimes ice instead of fire.");
											GUI.Label(new Rect(210, 384 + level2, 800, 60), "This is no cool game, day after day");
											GUI.Label(new Rect(210, 419 + level2, 800, 60), "I try to find a good melting point or a");
										}
										else
										{
											if (Levels == 10)
											{
												GUI.Label(new Rect(210, 209, 800, 60), "Almost Fire and Ice saga ends here...");
												GUI.Label(new Rect(210, 244, 800, 60), "Easy, easy! I said almost.");
												GUI.Label(new Rect(210, 279, 800, 60), "Not ahhh yet! We're gonna need");
												GUI.Label(new Rect(210, 314, 800, 60), "a bigger army.");
												GUI.Label(new Rect(210, 349, 800, 60), "You better keep well-organized.");
												GUI.Label(new Rect(210, 384, 800, 60), "Keep using catapults. But hey, dont");
												GUI.Label(new Rect(210, 419, 800, 60), "do it with super stock or I won't");
												level2 = 30;
												GUI.Label(new Rect(212, 454 + level2, 800, 60), "tell you how to stop them.");
												GUI.Label(new Rect(210, 489 + level2, 800, 60), "");
												GUI.Label(new Rect(210, 524 + level2, 800, 60), "");
												GUI.Label(new Rect(210, 559 + level2, 800, 60), "");
											}
											else
											{
												if (Levels == 11)
												{
													GUI.Label(new Rect(210, 209, 800, 60), "I can smell the evil comming from");
													GUI.Label(new Rect(210, 244, 800, 60), "a place ahead. I was tricked, I thought");
													GUI.Label(new Rect(210, 279, 800, 60), "this was a famous place, but really");
													level2 = 20;
													GUI.Label(new Rect(210, 314 + level2, 800, 60), "South. They call it the Cave of the");
													GUI.Label(new Rect(210, 349 + level2, 800, 60), "Lost.");
													GUI.Label(new Rect(210, 384 + level2, 800, 60), "Mostly goblins get there. I hope");
													GUI.Label(new Rect(210, 419 + level2, 800, 60), "you find a way not to be burned");
													GUI.Label(new Rect(210, 454 + level2, 800, 60), "or freezed.");
													GUI.Label(new Rect(210, 489 + level2, 800, 60), "Especial attention to flies.");
												}
												else
												{
													if (Levels == 12)
													{
														GUI.Label(new Rect(210, 209, 800, 60), "Save our women, man!");
														GUI.Label(new Rect(210, 244, 800, 60), "They are supposed to be home,");
														GUI.Label(new Rect(210, 279, 800, 60), "environmentally organized as always.");
														GUI.Label(new Rect(210, 314, 800, 60), "Instead, are living in a");
														GUI.Label(new Rect(212, 349, 800, 60), "special kind of forest");
														GUI.Label(new Rect(210, 384, 800, 60), "just because they want to");
														GUI.Label(new Rect(210, 419, 800, 60), "be closer to nature. It's traumatic.");
														GUI.Label(new Rect(210, 454, 800, 60), "We all know its so bad.");
														GUI.Label(new Rect(210, 524, 800, 60), "Please order ladys for another");
														GUI.Label(new Rect(210, 559, 800, 60), "dinner time.");
													}
													else
													{
														if (Levels == 13)
														{
															// From level 13 on, font6 replaces font4 for the
															// whole block. The font stays set after this method
															// returns, until another method changes it.
															GUI.skin.font = font6;
															GUI.Label(new Rect(210, 209, 800, 60), "After you have twisted your ankle");
															GUI.Label(new Rect(210, 244, 800, 60), "there's a giant tree waiting to be");
															GUI.Label(new Rect(210, 279, 800, 60), "enabled of ice and fire.");
															GUI.Label(new Rect(210, 314, 800, 60), "This is the forest of no return.");
															GUI.Label(new Rect(212, 349, 800, 60), "No way out of here.");
															GUI.Label(new Rect(210, 349, 800, 60), "");
															GUI.Label(new Rect(210, 384, 800, 60), "We are in the valley of Danger,");
															GUI.Label(new Rect(210, 419, 800, 60), "where trees are slaves of fertilizer");
															GUI.Label(new Rect(210, 454, 800, 60), "and ice or fire is essential to say");
															GUI.Label(new Rect(210, 489, 800, 60), "the only choice to save or burn.");
															GUI.Label(new Rect(210, 524, 800, 60), "Is that like no way out?");
															GUI.Label(new Rect(210, 559, 800, 60), "of course! But it's not inhabitant.");
															GUI.Label(new Rect(210, 594, 800, 60), "There's nothing! No life except in a");
															GUI.Label(new Rect(210, 625, 800, 60), "small village.");
														}
														else
														{
															if (Levels == 14)
															{
																GUI.skin.font = font6;
																GUI.Label(new Rect(210, 209, 800, 60), "Who's the fool around here?");
																GUI.Label(new Rect(210, 244, 800, 60), "Are you the fool!?");
																GUI.Label(new Rect(210, 279, 800, 60), "I loose men as water, and you're");
																GUI.Label(new Rect(210, 314, 800, 60), "the one failing up here?");
																GUI.Label(new Rect(212, 349, 800, 60), "Imagination is important but you must do,");
																GUI.Label(new Rect(210, 384, 800, 60), "Logical thinking is important but you must also");
																GUI.Label(new Rect(210, 419, 800, 60), "think about what to do while you do!.");
																GUI.Label(new Rect(210, 454, 800, 60), "Skills are wires and imagination");
																level2 = 20;
																GUI.Label(new Rect(210, 489 + level2, 800, 60), "is the spark. Think is important,");
																GUI.Label(new Rect(210, 524 + level2, 800, 60), "but do so is about straight path;");
																GUI.Label(new Rect(210, 559 + level2, 800, 60), "don't twist them jearly");
															}
															else
															{
																if (Levels == 15)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(210, 209, 800, 60), "Victory is nothing without");
																	GUI.Label(new Rect(210, 244, 800, 60), "learnings. Your next task will be");
																	GUI.Label(new Rect(210, 279, 800, 60), "the patterns you learned.");
																	GUI.Label(new Rect(210, 314, 800, 60), "Your previous species upgrate");
																	GUI.Label(new Rect(212, 349, 800, 60), "and are ready to go at the evil orck king");
																	level2 = 20;
																	GUI.Label(new Rect(210, 384 + level2, 800, 60), "caslte. It's not so easy but you will finish");
																	GUI.Label(new Rect(210, 419 + level2, 800, 60), "with it.");
																	GUI.Label(new Rect(210, 454 + level2, 800, 60), "Finish this game with all achievements unlocked.");
																	GUI.Label(new Rect(210, 489 + level2, 800, 60), "Those who seek achievements are the true warriors.");
																}
																else if (Levels == 16)
																{
																	GUI.skin.font = font6;
																	level2 = 8;
																	GUI.Label(new Rect(210, 209 - level2, 800, 60), "");
																	GUI.Label(new Rect(210, 244 - level2, 800, 60), "");
																	GUI.Label(new Rect(210, 279 - level2, 800, 60), "");
																	GUI.Label(new Rect(210, 314 - level2, 800, 60), "");
																	GUI.Label(new Rect(212, 349 - level2, 800, 60), "");
																	GUI.Label(new Rect(210, 384 - level2, 800, 60), "");
																	GUI.Label(new Rect(210, 419 - level2, 800, 60), "");
																	GUI.Label(new Rect(210, 454 - level2, 800, 60), "");
																	level2 = -2;
																	GUI.Label(new Rect(210, 489 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 524 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 559 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 592 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 626 + level2, 800, 60), "");
																}
																else if (Levels == 17)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	GUI.Label(new Rect(208, 349, 800, 60), "");
																	GUI.Label(new Rect(208, 384, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 454 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 489 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 524 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 559 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 594 + level2, 800, 60), "");
																}
																else if (Levels == 18)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	GUI.Label(new Rect(208, 349, 800, 60), "");
																	GUI.Label(new Rect(208, 384, 800, 60), "");
																	GUI.Label(new Rect(208, 419, 800, 60), "");
																	GUI.Label(new Rect(208, 454, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 489 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 524 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 559 + level2, 800, 60), "");
																}
																else if (Levels == 19)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 314 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 349 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																}
																else if (Levels == 20)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 349 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 454 + level2, 800, 60), "");
																}
																else if (Levels == 21)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	GUI.Label(new Rect(208, 349, 800, 60), "");
																	GUI.Label(new Rect(208, 384, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 454 + level2, 800, 60), "");
																}
																else if (Levels == 22)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	GUI.Label(new Rect(208, 349, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																}
																else if (Levels == 23)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	GUI.Label(new Rect(208, 349, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 454 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 489 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 524 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 559 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 594 + level2, 800, 60), "");
																}
																else if (Levels == 24)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	GUI.Label(new Rect(208, 349, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 454 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 489 + level2, 800, 60), "");
																}
																else if (Levels == 25)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 349 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 454 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 489 + level2, 800, 60), "");
																}
																else if (Levels == 26)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(208, 314 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 349 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																	level2 = 40;
																	GUI.Label(new Rect(208, 454 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 489 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 524 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 559 + level2, 800, 60), "");
																}
																else if (Levels == 27)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	GUI.Label(new Rect(208, 349, 800, 60), "");
																	GUI.Label(new Rect(208, 384, 800, 60), "");
																	level2 = 40;
																	GUI.Label(new Rect(208, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 454 + level2, 800, 60), "");
																}
																else if (Levels == 28)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(208, 209, 800, 60), "");
																	GUI.Label(new Rect(208, 244, 800, 60), "");
																	GUI.Label(new Rect(208, 279, 800, 60), "");
																	GUI.Label(new Rect(208, 314, 800, 60), "");
																	GUI.Label(new Rect(208, 349, 800, 60), "");
																	GUI.Label(new Rect(208, 384, 800, 60), "");
																	GUI.Label(new Rect(208, 419, 800, 60), "");
																	level2 = 30;
																	GUI.Label(new Rect(208, 454 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 489 + level2, 800, 60), "");
																	GUI.Label(new Rect(208, 524 + level2, 800, 60), "");
																}
																else if (Levels == 29)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(206, 209, 800, 60), "");
																	GUI.Label(new Rect(206, 239, 800, 60), "");
																	GUI.Label(new Rect(206, 269, 800, 60), "");
																	GUI.Label(new Rect(206, 299, 800, 60), "");
																	GUI.Label(new Rect(206, 329, 800, 60), "");
																	GUI.Label(new Rect(206, 359, 800, 60), "");
																	GUI.Label(new Rect(206, 389, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(206, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(206, 449 + level2, 800, 60), "");
																	GUI.Label(new Rect(206, 479 + level2, 800, 60), "");
																	GUI.Label(new Rect(206, 509 + level2, 800, 60), "");
																	GUI.Label(new Rect(206, 539 + level2, 800, 60), "");
																	GUI.Label(new Rect(206, 569 + level2, 800, 60), "");
																	GUI.Label(new Rect(206, 599 + level2, 800, 60), "");
																}
																else if (Levels == 30)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(210, 209, 800, 60), "");
																	GUI.Label(new Rect(210, 244, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(210, 279 + level2, 800, 60), "");
																	GUI.Label(new Rect(212, 314 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 349 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 454 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 489 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 524 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 559 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 594 + level2, 800, 60), "");
																}
																else if (Levels == 31)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(210, 209, 800, 60), "");
																	GUI.Label(new Rect(210, 244, 800, 60), "");
																	GUI.Label(new Rect(210, 279, 800, 60), "");
																	GUI.Label(new Rect(212, 314, 800, 60), "");
																	level2 = 20;
																	GUI.Label(new Rect(210, 349 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 454 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 489 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 524 + level2, 800, 60), "");
																}
																else if (Levels == 32)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(210, 209, 800, 60), "");
																	GUI.Label(new Rect(210, 244, 800, 60), "");
																	GUI.Label(new Rect(210, 279, 800, 60), "");
																	GUI.Label(new Rect(212, 314, 800, 60), "");
																	GUI.Label(new Rect(212, 349, 800, 60), "");
																	GUI.Label(new Rect(210, 384, 800, 60), "");
																	GUI.Label(new Rect(210, 419, 800, 60), "");
																	level2 = 30;
																	GUI.Label(new Rect(210, 454 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 489 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 524 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 559 + level2, 800, 60), "");
																}
																else if (Levels == 33)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(210, 209, 800, 60), "");
																	GUI.Label(new Rect(210, 244, 800, 60), "");
																	GUI.Label(new Rect(210, 279, 800, 60), "");
																	GUI.Label(new Rect(212, 314, 800, 60), "");
																	level2 = 30;
																	GUI.Label(new Rect(212, 349 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 419 + level2, 800, 60), "");
																	GUI.Label(new Rect(210, 454 + level2, 800, 60), "");
																}
																else if (Levels == 34)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(210, 209, 800, 60), "");
																	GUI.Label(new Rect(210, 244, 800, 60), "");
																	GUI.Label(new Rect(210, 279, 800, 60), "");
																	GUI.Label(new Rect(212, 314, 800, 60), "");
																	GUI.Label(new Rect(212, 349, 800, 60), "");
																	level2 = 30;
																	GUI.Label(new Rect(212, 384 + level2, 800, 60), "");
																	GUI.Label(new Rect(212, 419 + level2, 800, 60), "");
																}
																else if (Levels == 35)
																{
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(210, 209, 800, 60), "");
																	GUI.Label(new Rect(210, 244, 800, 60), "");
																	GUI.Label(new Rect(210, 279, 800, 60), "");
																	GUI.Label(new Rect(212, 314, 800, 60), "");
																	GUI.Label(new Rect(212, 349, 800, 60), "");
																	GUI.Label(new Rect(212, 384, 800, 60), "");
																	level2 = 30;
																	GUI.Label(new Rect(212, 419 + level2, 800, 60), "");
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// White is restored so that later GUI drawing in the same OnGUI call, such as Exit_Book's
		// buttons and the cursor texture, is not tinted black.
		Color labelColor3 = GUI.color;
		labelColor3.r = 1;
		GUI.color = labelColor3;
		Color labelColor2 = GUI.color;
		labelColor2.g = 1;
		GUI.color = labelColor2;
		Color labelColor1 = GUI.color;
		labelColor1.b = 1;
		GUI.color = labelColor1;
	}
	/// <summary>
	/// Draws the book text for numPage: a heading in font3 near the left page, then name, speed,
	/// power, resistance and description lines in font6. The column is at x 560, with rows normally
	/// 30 pixels apart from y 160. OnGUI calls it every GUI event while the book is open, and the
	/// tint returns to white at the end.
	/// </summary>
	public virtual void OrcsText()
	{
		int offset;
		int r = 0;
		Color oldColor = GUI.color;
		oldColor.r = r;
		GUI.color = oldColor;
		int g = 0;
		Color oldColor2 = GUI.color;
		oldColor2.g = g;
		GUI.color = oldColor2;
		int b = 0;
		Color oldColor3 = GUI.color;
		oldColor3.b = b;
		GUI.color = oldColor3;
		if (numPage == 1)
		{
			GUI.skin.font = font3;
			// Headings are positioned by subtracting from a base of 375. Here that gives x 270 at
			// y 143. Other pages subtract 95 to 190 to shift their headings, and pages 8 to 10
			// give x directly.
			GUI.Label(new Rect(375 - 105, 137 + 6, 600, 60), "Warriors");
			GUI.skin.font = font6;
			GUI.Label(new Rect(560, 160, 600, 60), "Warrior Orc");
			GUI.Label(new Rect(560, 190, 600, 60), "Speed: Normal");
			GUI.Label(new Rect(560, 220, 600, 60), "Power: %8E");
			GUI.Label(new Rect(560, 250, 600, 60), "Resistance: %86");
			GUI.Label(new Rect(560, 280, 600, 60), "Description: This is the");
			GUI.Label(new Rect(560, 310, 600, 60), "normal orc warrior.");
			GUI.Label(new Rect(560, 340, 600, 60), "Can deal small damages");
			GUI.Label(new Rect(560, 370, 600, 60), "to humans and will die");
			GUI.Label(new Rect(560, 400, 600, 60), "easily. At least");
			GUI.Label(new Rect(560, 430, 600, 60), "they are strong.");
			GUI.Label(new Rect(560, 460, 600, 60), "Sometimes end without");
			GUI.Label(new Rect(560, 500, 600, 60), "their heads and their");
			GUI.Label(new Rect(560, 530, 600, 60), "meat is filled with");
			GUI.Label(new Rect(560, 560, 600, 60), "protein.");
		}
		else
		{
			if (numPage == 2)
			{
				GUI.skin.font = font3;
				GUI.Label(new Rect(375 - 115, 137 + 6, 600, 60), "Warlords");
				GUI.skin.font = font6;
				GUI.Label(new Rect(560, 160, 600, 60), "Warlord Orc");
				GUI.Label(new Rect(560, 190, 600, 60), "Speed: Slow");
				GUI.Label(new Rect(560, 220, 600, 60), "Power: %8A");
				GUI.Label(new Rect(560, 250, 600, 60), "Resistance: %98");
				GUI.Label(new Rect(560, 280, 600, 60), "Behind their slowness");
				GUI.Label(new Rect(560, 320, 600, 60), "there is a reason:");
				GUI.Label(new Rect(560, 350, 600, 60), "They are the lord");
				GUI.Label(new Rect(560, 380, 600, 60), "of discipline.");
				GUI.Label(new Rect(560, 410, 600, 60), "They struggle and fight");
			}
			else
			{
				if (numPage == 3)
				{
					GUI.skin.font = font3;
					GUI.Label(new Rect(375 - 135, 137 + 6, 600, 60), "Armored Warriors");
					GUI.skin.font = font6;
					GUI.Label(new Rect(560, 160, 600, 60), "Armored Orc");
					GUI.Label(new Rect(560, 190, 600, 60), "Speed: Normal");
					GUI.Label(new Rect(560, 220, 600, 60), "Power: %5A");
					GUI.Label(new Rect(560, 250, 600, 60), "Resistance: %0C");
					GUI.Label(new Rect(560, 280, 600, 60), "Because of their");
					GUI.Label(new Rect(560, 310, 600, 60), "kingdom, Armored Orcs are");
					GUI.Label(new Rect(560, 340, 600, 60), "big money. Able to bless");
					GUI.Label(new Rect(560, 370, 600, 60), "you with awful consquences");
					GUI.Label(new Rect(560, 400, 600, 60), "fighting with human tools");
					GUI.Label(new Rect(560, 430, 600, 60), "or in a very barbaric way.");
					GUI.Label(new Rect(560, 460, 600, 60), "It's important not to fuck them up");
					GUI.Label(new Rect(560, 500, 600, 60), "without killing them as pissing off");
					GUI.Label(new Rect(560, 530, 600, 60), "Armored Orcs will inevitable mean ");
					GUI.Label(new Rect(560, 560, 600, 60), "pissing off their kingdom.");
				}
				else
				{
					if (numPage == 4)
					{
						GUI.skin.font = font3;
						GUI.Label(new Rect(375 - 135, 137 + 6, 600, 60), "Armored Warlords");
						GUI.skin.font = font6;
						GUI.Label(new Rect(560, 160, 600, 60), "Armored Warlord Orc");
						GUI.Label(new Rect(560, 190, 600, 60), "Speed: Slow");
						GUI.Label(new Rect(560, 220, 600, 60), "Power: %6C");
						GUI.Label(new Rect(560, 250, 600, 60), "Resistance: %0B");
						GUI.Label(new Rect(560, 280, 600, 60), "Armored Warlord is no");
						GUI.Label(new Rect(560, 310, 600, 60), "stranger to lost battles,");
						GUI.Label(new Rect(560, 340, 600, 60), "exquisite capital punishment ");
						GUI.Label(new Rect(560, 390, 600, 60), "and final measures");
						GUI.Label(new Rect(560, 420, 600, 60), "... if they win simmering leads to");
						GUI.Label(new Rect(560, 450, 600, 60), "massacre. The Most Orc Warlord");
						GUI.Label(new Rect(560, 480, 600, 60), "also is good playmate for you.");
					}
					else
					{
						if (numPage == 5)
						{
							GUI.skin.font = font3;
							GUI.Label(new Rect(375 - 105, 137 + 6, 600, 60), "Vikings & Ogres");
							GUI.skin.font = font6;
							GUI.Label(new Rect(560, 160, 600, 60), "");
							GUI.Label(new Rect(560, 190, 600, 60), "");
							GUI.Label(new Rect(560, 220, 600, 60), "Viking Orc");
							GUI.Label(new Rect(560, 250, 600, 60), "Speed: Super Slow");
							GUI.Label(new Rect(560, 280, 600, 60), "Power: %86");
							GUI.Label(new Rect(560, 310, 600, 60), "Resistance: %94");
							GUI.Label(new Rect(560, 340, 600, 60), "");
							GUI.Label(new Rect(560, 390, 600, 60), "Vikings are strong enough to be");
							GUI.Label(new Rect(560, 420, 600, 60), "the summits of power in their");
							GUI.Label(new Rect(560, 450, 600, 60), "kingdom but scarce.");
							GUI.Label(new Rect(560, 480, 600, 60), "Ogres are just the best.");
							GUI.Label(new Rect(560, 510, 600, 60), "Giants more titan than Orcs,");
							GUI.Label(new Rect(560, 540, 600, 60), "also easier to be killed.");
							GUI.Label(new Rect(560, 570, 600, 60), "Capital fryers as well.");
						}
						else
						{
							if (numPage == 6)
							{
								GUI.skin.font = font3;
								GUI.Label(new Rect(375 - 115, 137 + 6, 600, 60), "Ogres");
								GUI.skin.font = font6;
								GUI.Label(new Rect(560, 160, 600, 60), "");
								GUI.Label(new Rect(560, 190, 600, 60), "");
								GUI.Label(new Rect(560, 220, 600, 60), "Ogre Orc");
								GUI.Label(new Rect(560, 250, 600, 60), "Speed: Slow");
								GUI.Label(new Rect(560, 280, 600, 60), "Power: %78");
								GUI.Label(new Rect(560, 310, 600, 60), "Resistance: %08");
								GUI.Label(new Rect(560, 340, 600, 60), "");
								GUI.Label(new Rect(560, 390, 600, 60), "Ogre Orcs are powerful");
								GUI.Label(new Rect(560, 420, 600, 60), "because of their race,");
								GUI.Label(new Rect(560, 450, 600, 60), "its an special species");
								GUI.Label(new Rect(560, 500, 600, 60), "different from Orcs,");
								GUI.Label(new Rect(560, 530, 600, 60), "dumber.");
							}
							else
							{
								if (numPage == 7)
								{
									GUI.skin.font = font3;
									GUI.Label(new Rect(375 - 125, 137 + 6, 600, 60), "Archers & Wizards");
									GUI.skin.font = font6;
									GUI.Label(new Rect(560, 160, 600, 60), "");
									GUI.Label(new Rect(560, 190, 600, 60), "");
									GUI.Label(new Rect(560, 220, 600, 60), "Archer Orc");
									GUI.Label(new Rect(560, 250, 600, 60), "Speed: Normal");
									GUI.Label(new Rect(560, 280, 600, 60), "Power: %2B");
									GUI.Label(new Rect(560, 310, 600, 60), "Resistance: %68");
									GUI.Label(new Rect(560, 340, 600, 60), "");
									GUI.Label(new Rect(560, 390, 600, 60), "Archers fight using arcane,");
									GUI.Label(new Rect(560, 420, 600, 60), "improved bows, capable to hit");
									GUI.Label(new Rect(560, 450, 600, 60), "adecvately on the battle.");
									GUI.Label(new Rect(560, 480, 600, 60), "");
									GUI.Label(new Rect(560, 510, 600, 60), "");
									GUI.Label(new Rect(560, 540, 600, 60), "");
									GUI.Label(new Rect(560, 570, 600, 60), "");
								}
								else
								{
									if (numPage == 8)
									{
										GUI.skin.font = font3;
										GUI.Label(new Rect(160, 137 + 6, 600, 60), "Improved Archers");
										GUI.skin.font = font6;
										GUI.Label(new Rect(560, 160, 600, 60), "");
										GUI.Label(new Rect(560, 190, 600, 60), "");
										GUI.Label(new Rect(560, 220, 600, 60), "Archer Orc");
										GUI.Label(new Rect(560, 250, 600, 60), "Speed: Fast");
										GUI.Label(new Rect(560, 280, 600, 60), "Power: %2A");
										GUI.Label(new Rect(560, 310, 600, 60), "Resistance: %68");
										GUI.Label(new Rect(560, 360, 600, 60), "Nothing else to say here, just more accuracy.");
										GUI.Label(new Rect(560, 390, 600, 60), "Fast enough and destructive.");
										GUI.Label(new Rect(560, 420, 600, 60), "That's all");
										GUI.Label(new Rect(560, 450, 600, 60), "that counts.");
									}
									else
									{
										if (numPage == 9)
										{
											GUI.skin.font = font3;
											GUI.Label(new Rect(210, 137 + 6, 600, 60), "Shielded Warriors");
											GUI.skin.font = font6;
											GUI.Label(new Rect(560, 160, 600, 60), "");
											GUI.Label(new Rect(560, 190, 600, 60), "");
											GUI.Label(new Rect(560, 220, 600, 60), "Warrior Orc");
											GUI.Label(new Rect(560, 250, 600, 60), "Speed: Slow");
											GUI.Label(new Rect(560, 280, 600, 60), "Power: %7E");
											GUI.Label(new Rect(560, 330, 600, 60), "Resistance: %88");
											GUI.Label(new Rect(560, 360, 600, 60), "");
											GUI.Label(new Rect(560, 390, 600, 60), "Orcs covered body with thick");
											GUI.Label(new Rect(560, 420, 600, 60), "pelt skin makes them slow");
											GUI.Label(new Rect(560, 450, 600, 60), "but resistant. Being cool");
										}
										else
										{
											if (numPage == 10)
											{
												GUI.skin.font = font3;
												GUI.Label(new Rect(160, 137 + 6, 600, 60), "Shielded Warlords");
												GUI.skin.font = font6;
												// Page 10 lifts its whole column by 60 pixels, so
												// the first row is drawn at y 100 instead of 160.
												// Its last rows end near y 600.
												offset = 60;
												GUI.Label(new Rect(560, 160 - offset, 600, 60), "");
												GUI.Label(new Rect(560, 190 - offset, 600, 60), "");
												GUI.Label(new Rect(560, 220 - offset, 600, 60), "Warlord Orc");
												GUI.Label(new Rect(560, 250 - offset, 600, 60), "Speed: Super Slow");
												GUI.Label(new Rect(560, 280 - offset, 600, 60), "Power: %78");
												GUI.Label(new Rect(560, 310 - offset, 600, 60), "Resistance: %A8");
												GUI.Label(new Rect(560, 360 - offset, 600, 60), "");
												GUI.Label(new Rect(560, 390 - offset, 600, 60), "Covered for ice or fire and strong");
												GUI.Label(new Rect(560, 420 - offset, 600, 60), "lords these orcs are a menace,");
												GUI.Label(new Rect(560, 450 - offset, 600, 60), "besides pelted and strong.");
												GUI.Label(new Rect(560, 480 - offset, 600, 60), "Putting them down is a task");
												GUI.Label(new Rect(560, 510 - offset, 600, 60), "of strategy and might.");
												GUI.Label(new Rect(560, 540 - offset, 600, 60), "");
												GUI.Label(new Rect(560, 570 - offset, 600, 60), "");
												GUI.Label(new Rect(560, 600 - offset, 600, 60), "");
												GUI.Label(new Rect(560, 630 - offset, 600, 60), "");
												GUI.Label(new Rect(560, 660 - offset, 600, 60), "");
											}
											else
											{
												if (numPage == 11)
												{
													GUI.skin.font = font3;
													GUI.Label(new Rect(375 - 185, 137 + 6, 600, 60), "Dragon Orcs");
													GUI.skin.font = font6;
													GUI.Label(new Rect(560, 160, 600, 60), "");
													GUI.Label(new Rect(560, 190, 600, 60), "");
													GUI.Label(new Rect(560, 220, 600, 60), "Dragon Orc");
													GUI.Label(new Rect(560, 250, 600, 60), "Speed: Ultra Fast");
													GUI.Label(new Rect(560, 300, 600, 60), "Power: %66");
													GUI.Label(new Rect(560, 330, 600, 60), "Resistance: %01");
													GUI.Label(new Rect(560, 360, 600, 60), "");
													GUI.Label(new Rect(560, 390, 600, 60), "Strong orcs flying");
													GUI.Label(new Rect(560, 440, 600, 60), "above, this guys are");
													GUI.Label(new Rect(560, 470, 600, 60), "capable to even eat");
												}
												else
												{
													if (numPage == 12)
													{
														GUI.skin.font = font3;
														GUI.Label(new Rect(375 - 95, 137 + 6, 600, 60), "Heli Orcs");
														GUI.skin.font = font6;
														offset = 60;
														GUI.Label(new Rect(559, 160 - offset, 600, 60), "");
														GUI.Label(new Rect(559, 190 - offset, 600, 60), "");
														GUI.Label(new Rect(559, 220 - offset, 600, 60), "Heli Orc");
														GUI.Label(new Rect(559, 250 - offset, 600, 60), "Speed: Fast");
														GUI.Label(new Rect(559, 280 - offset, 600, 60), "Power: %65");
														GUI.Label(new Rect(559, 310 - offset, 600, 60), "Resistance: %50");
														GUI.Label(new Rect(559, 340 - offset, 600, 60), "");
														GUI.Label(new Rect(559, 390 - offset, 600, 60), "Good angels under the night,");
														GUI.Label(new Rect(559, 420 - offset, 600, 60), "Heli Orcs only want one thing:");
														GUI.Label(new Rect(559, 450 - offset, 600, 60), "boom some blood out of");
														GUI.Label(new Rect(559, 480 - offset, 600, 60), "you skinbags.");
														// Page 12 changes the offset from 60 to 30 partway
														// down. The line before the change sits at 480 - 60
														// = 420 and the next at 510 - 30 = 480, which leaves
														// a 60-pixel paragraph gap.
														offset = 30;
														GUI.Label(new Rect(559, 510 - offset, 600, 60), "Kill them before they learn");
														GUI.Label(new Rect(559, 540 - offset, 600, 60), "how to make explosives.");
														GUI.Label(new Rect(559, 570 - offset, 600, 60), "That would definetly suck.");
														GUI.Label(new Rect(559, 600 - offset, 600, 60), "");
														GUI.Label(new Rect(559, 630 - offset, 600, 60), string.Empty);
													}
													else
													{
														if (numPage == 13)
														{
															GUI.skin.font = font3;
															GUI.Label(new Rect(375 - 155, 137 + 6, 600, 60), "Dragon");
															// Page 13 draws a second font3 line under the
															// heading, before switching to font6 for the stats.
															GUI.Label(new Rect(200, 190, 600, 60), "Dragon Orcs");
															GUI.skin.font = font6;
															GUI.Label(new Rect(560, 160, 600, 60), "");
															GUI.Label(new Rect(560, 190, 600, 60), "");
															GUI.Label(new Rect(560, 220, 600, 60), "Dragon Orc");
															GUI.Label(new Rect(560, 270, 600, 60), "Speed: Normal");
															GUI.Label(new Rect(560, 300, 600, 60), "Power: %81");
															GUI.Label(new Rect(560, 330, 600, 60), "Resistance: %75");
															GUI.Label(new Rect(560, 360, 600, 60), "");
															GUI.Label(new Rect(560, 410, 600, 60), "Flying king of the sky, as the Dragon Orc");
															GUI.Label(new Rect(560, 440, 600, 60), "is, could bite you to the shoulders and");
															GUI.Label(new Rect(560, 470, 600, 60), "be an accurate jerk with his burns.");
															GUI.Label(new Rect(560, 500, 600, 60), "But most humans will die easily but he");
															GUI.Label(new Rect(560, 530, 600, 60), "is not that intelligent, same with");
														}
														else
														{
															if (numPage == 14)
															{
																GUI.skin.font = font3;
																GUI.Label(new Rect(375 - 190, 137 + 6, 600, 60), "Captain");
																GUI.skin.font = font6;
																GUI.Label(new Rect(560, 160, 600, 60), "");
																GUI.Label(new Rect(560, 190, 600, 60), "");
																GUI.Label(new Rect(560, 220, 600, 60), "Dragon Orc");
																GUI.Label(new Rect(560, 250, 600, 60), "Speed: Fast");
																GUI.Label(new Rect(560, 280, 600, 60), "Power: %69");
																GUI.Label(new Rect(560, 310, 600, 60), "Resistance: %72");
																GUI.Label(new Rect(560, 360, 600, 60), "");
																GUI.Label(new Rect(560, 390, 600, 60), "The Dragon Orc Captains");
																GUI.Label(new Rect(560, 420, 600, 60), "will be much accurate than the");
																GUI.Label(new Rect(560, 470, 600, 60), "other Dragons but also totally");
																GUI.Label(new Rect(560, 500, 600, 60), "resistant, they learned the way");
															}
															else
															{
																if (numPage == 15)
																{
																	GUI.skin.font = font3;
																	GUI.Label(new Rect(375 - 155, 137 + 6, 600, 60), "Captain & Colonel");
																	GUI.skin.font = font6;
																	GUI.Label(new Rect(560, 160, 600, 60), "");
																	GUI.Label(new Rect(560, 190, 600, 60), "");
																	GUI.Label(new Rect(560, 220, 600, 60), "Heli Orc");
																	GUI.Label(new Rect(560, 250, 600, 60), "Speed: Slow");
																	GUI.Label(new Rect(560, 280, 600, 60), "Power: %91");
																	GUI.Label(new Rect(560, 330, 600, 60), "Resistance: %8E");
																	GUI.Label(new Rect(560, 360, 600, 60), "");
																	GUI.Label(new Rect(560, 390, 600, 60), "Heli Captains will be the most evil");
																	GUI.Label(new Rect(560, 420, 600, 60), "thing they meet. Much skilled at");
																	GUI.Label(new Rect(560, 450, 600, 60), "murder.");
																	GUI.Label(new Rect(560, 500, 600, 60), "Not that slow actually. There's no");
																	GUI.Label(new Rect(560, 530, 600, 60), "winning for en humans even");
																	GUI.Label(new Rect(560, 560, 600, 60), "luck ain't in your favor.");
																	GUI.Label(new Rect(560, 590, 600, 60), "They are much resistant than");
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// All three channels are reset to 1, so the arrows and buttons that OnGUI draws next are
		// not tinted black.
		Color labelColor329 = GUI.color;
		labelColor329.r = 1;
		GUI.color = labelColor329;
		Color labelColor330 = GUI.color;
		labelColor330.g = 1;
		GUI.color = labelColor330;
		Color labelColor327 = GUI.color;
		labelColor327.b = 1;
		GUI.color = labelColor327;
	}
	/// <summary>
	/// Handles closing the open panel, and OnGUI calls it after the panel has drawn. In message
	/// mode one full-screen invisible button closes on any click. Otherwise four 70-pixel edge
	/// strips (top, bottom, left, right) close it. Each close sets the flags to 0, deactivates the
	/// models, reopens the book at page 1, and hides the book, message and dimming objects.
	/// </summary>
	public virtual void Exit_Book()
	{
		// Once one strip has fired in this call, Exit becomes 1 and the later strips are skipped.
		// Where the strips overlap at the corners, this keeps the reset and the click sound to a
		// single run.
		int Exit = 0;
		if (messages_on == 1)
		{
			if (GUI.Button(new Rect(0, 0, 1024, 768), string.Empty, "button_close_achiev"))
			{
				Exit = 1;
				// All three panel flags are cleared together, so whichever panel was open, the
				// next Update and OnGUI return to the idle screen. page_ready is set to 0 so that
				// the next book opening places the page-1 model again.
				enciclopedia_on = 0;
				messages_on = 0;
				achievement_on = 0;
				Disable_allOrcs();
				page_ready = 0;
				numPage = 1;
				enciclopedia_high.renderer.enabled = false;
				enciclopedia_normal.renderer.enabled = true;
				olivro.renderer.enabled = false;
				message.renderer.enabled = false;
				black_obj.renderer.enabled = false;
				fakeAudio.audio.PlayOneShot(button_click);
			}
		}
		else
		{
			// The achievement board and the book are closed through these edge strips. Clicks
			// inside the 70-pixel border are left to the panel's own buttons.
			if (GUI.Button(new Rect(0, 0, 1024, 70), string.Empty, "button_close_achiev"))
			{
				Exit = 1;
				enciclopedia_on = 0;
				messages_on = 0;
				achievement_on = 0;
				Disable_allOrcs();
				page_ready = 0;
				numPage = 1;
				enciclopedia_high.renderer.enabled = false;
				enciclopedia_normal.renderer.enabled = true;
				olivro.renderer.enabled = false;
				message.renderer.enabled = false;
				black_obj.renderer.enabled = false;
				fakeAudio.audio.PlayOneShot(button_click);
			}
			if ((Exit == 0) && GUI.Button(new Rect(0, 698, 1024, 70), string.Empty, "button_close_achiev"))
			{
				Exit = 1;
				enciclopedia_on = 0;
				messages_on = 0;
				achievement_on = 0;
				Disable_allOrcs();
				page_ready = 0;
				numPage = 1;
				enciclopedia_high.renderer.enabled = false;
				enciclopedia_normal.renderer.enabled = true;
				olivro.renderer.enabled = false;
				message.renderer.enabled = false;
				black_obj.renderer.enabled = false;
				fakeAudio.audio.PlayOneShot(button_click);
			}
			// The side strips run the same reset as the top and bottom strips, only with the
			// statements in a different order. The resulting state is the same.
			if ((Exit == 0) && GUI.Button(new Rect(0, 0, 70, 768), string.Empty, "button_close_achiev"))
			{
				Exit = 1;
				enciclopedia_on = 0;
				Disable_allOrcs();
				achievement_on = 0;
				messages_on = 0;
				page_ready = 0;
				numPage = 1;
				enciclopedia_high.renderer.enabled = false;
				enciclopedia_normal.renderer.enabled = true;
				olivro.renderer.enabled = false;
				message.renderer.enabled = false;
				black_obj.renderer.enabled = false;
				fakeAudio.audio.PlayOneShot(button_click);
			}
			if ((Exit == 0) && GUI.Button(new Rect(1024 - 70, 0, 70, 768), string.Empty, "button_close_achiev"))
			{
				Exit = 1;
				enciclopedia_on = 0;
				Disable_allOrcs();
				messages_on = 0;
				page_ready = 0;
				achievement_on = 0;
				numPage = 1;
				enciclopedia_high.renderer.enabled = false;
				enciclopedia_normal.renderer.enabled = true;
				olivro.renderer.enabled = false;
				message.renderer.enabled = false;
				black_obj.renderer.enabled = false;
				fakeAudio.audio.PlayOneShot(button_click);
			}
		}
	}
	/// <summary>
	/// Draws one tutorial page. OnGUI calls it while play_tutorial is 1, after any left click has
	/// already advanced pg. The 512x181 window goes at (201, 330) with text lines at x 360. Pages 2
	/// to 6 also blink a pointer arrow. Page 8 ends the tutorial instead of drawing text.
	/// </summary>
	public virtual void PlayTutorial()
	{
		GUI.DrawTexture(new Rect(201, 330, 512, 181), tut_window);
		GUI.skin.font = font1;
		if (pg == 1)
		{
			GUI.Label(new Rect(360, 354 + 20, 401, 30), "Orctober, many moons ago, used to be the");
			GUI.Label(new Rect(360, 374 + 20, 401, 30), "capital of an orcish kingdom until the");
			GUI.Label(new Rect(360, 394 + 20, 401, 30), "empress, bored by the heat, moved her court");
		}
		else
		{
			if (pg == 2)
			{
				GUI.Label(new Rect(360, 354 + 20, 401, 30), "It is still vastly inhabited by Orcs");
				GUI.Label(new Rect(360, 374 + 20, 401, 30), "which have evolved different species.");
				GUI.Label(new Rect(360, 394 + 20, 401, 30), "Be careful, some have evolved quite");
				GUI.Label(new Rect(360, 414 + 20, 401, 30), "rapidly.");
				// OnGUI runs several times per frame, once for each event type. Time is added only
				// on Repaint, so it accumulates once per frame and the blink follows real time
				// instead of running faster with more events.
				if (Event.current.type == EventType.Repaint)
				{
					time_to_boing += Time.deltaTime;
				}
				// Every 0.6 seconds the arrow flips between visible and hidden, and the sound
				// plays only on the flip to visible. The sound therefore repeats every 1.2
				// seconds, and the arrow shows for 0.6 of each 1.2-second cycle.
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
						GUI_boing();
					}
				}
				// The arrow is drawn on every event while show_seta is 1, not only at the flip, so
				// it stays visible for its full half of the cycle.
				if (show_seta == 1)
				{
					GUI.DrawTexture(new Rect(165, 580 + 23, 42, 43), seta_tutorial_left);
				}
			}
			else
			{
				if (pg == 3)
				{
					GUI.Label(new Rect(360, 354 + 20, 401, 30), "As your noble hobby, you want to harmonize");
					GUI.Label(new Rect(360, 374 + 20, 401, 30), "Orctober's climate with your");
					GUI.Label(new Rect(360, 394 + 20, 401, 30), "customary living conditions. Its ");
					GUI.Label(new Rect(360, 414 + 20, 401, 30), "temperature is awful, depends");
					GUI.Label(new Rect(360, 434 + 20, 401, 30), "of your customs.");
					if (Event.current.type == EventType.Repaint)
					{
						time_to_boing += Time.deltaTime;
					}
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
							GUI_boing();
						}
					}
					if (show_seta == 1)
					{
						GUI.DrawTexture(new Rect(732, 580 + 42, 42, 43), seta_tutorial_right);
					}
				}
				else
				{
					if (pg == 4)
					{
						GUI.Label(new Rect(360, 354 + 40, 401, 30), "You need information and it's");
						GUI.Label(new Rect(360, 374 + 40, 401, 30), "always safe to go to the important");
						if (Event.current.type == EventType.Repaint)
						{
							time_to_boing += Time.deltaTime;
						}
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
								GUI_boing();
							}
						}
						if (show_seta == 1)
						{
							GUI.DrawTexture(new Rect(860, 60 + 50, 42, 43), seta_tutorial_right);
						}
					}
					else
					{
						if (pg == 5)
						{
							GUI.Label(new Rect(360, 374, 401, 30), "");
							GUI.Label(new Rect(360, 364 + 30, 401, 30), "You can acess the book,");
							GUI.Label(new Rect(360, 384 + 30, 401, 30), "the troops of Orctober, their ");
							GUI.Label(new Rect(360, 404 + 30, 401, 30), "power, their speed and the");
							GUI.Label(new Rect(360, 424 + 30, 401, 30), "resistance against your attacks.");
							if (Event.current.type == EventType.Repaint)
							{
								time_to_boing += Time.deltaTime;
							}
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
									GUI_boing();
								}
							}
							if (show_seta == 1)
							{
								// Page 5 blinks two arrows at once, one at (623, 682) and one at
								// (248, 682), off the same timer.
								GUI.DrawTexture(new Rect(627 - 4, 610 + 72, 42, 43), seta_tutorial_left);
								GUI.DrawTexture(new Rect(248, 682, 42, 43), seta_tutorial_right);
							}
						}
						else
						{
							if (pg == 6)
							{
								GUI.Label(new Rect(360, 364 + 30, 401, 30), "Remenber to click");
								GUI.Label(new Rect(360, 384 + 30, 401, 30), "close book on the sides");
								GUI.Label(new Rect(360, 404 + 30, 401, 30), "of the book.");
								if (Event.current.type == EventType.Repaint)
								{
									time_to_boing += Time.deltaTime;
								}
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
										GUI_boing();
									}
								}
								if (show_seta == 1)
								{
									GUI.DrawTexture(new Rect(190, 76, 42, 43), seta_tutorial_left);
								}
							}
							else
							{
								// Page 7 has no blink. The next click takes pg to 8, which is
								// handled below.
								if (pg == 7)
								{
									GUI.Label(new Rect(360, 354 + 46, 401, 30), "Welcome to Orctober! Now invest in your");
								}
								else
								{
									if (pg == 8)
									{
										// In the event where pg becomes 8, it wraps to 1 and the
										// tutorial flag clears. From the next GUI event, OnGUI
										// shows the idle buttons, and Update resumes hover
										// handling.
										pg = 1;
										play_tutorial = 0;
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Unity calls this for each GUI event. While the tutorial runs, it only advances and draws
	/// tutorial pages. Otherwise it shows either the idle screen's invisible buttons or the open
	/// panel, followed by Exit_Book. The custom cursor is drawn last in every mode.
	/// </summary>
	public virtual void OnGUI()
	{
		int level;
		int c = 0;
		if (play_tutorial == 1)
		{
			// pg is advanced on a mouse-down event before PlayTutorial draws, so the page shown
			// after a click is already the next one, and any left click anywhere counts.
			if (Event.current.type == EventType.MouseDown)
			{
				if (Event.current.button == 0)
				{
					fakeAudio.audio.PlayOneShot(button_click);
					pg = pg + 1;
				}
			}
			PlayTutorial();
		}
		else
		{
			if ((enciclopedia_on == 0) && (messages_on == 0) && (achievement_on == 0))
			{
				// These invisible buttons use the same regions that Update highlights, converted
				// to the GUI's top-left origin. This one loads the scene named War_Room.
				if (GUI.Button(new Rect(0, 30, 220, 130), string.Empty, "button_close_achiev"))
				{
					Application.LoadLevel("War_Room");
					fakeAudio.audio.PlayOneShot(button_click);
				}
				// Opening the message panel enables the message artwork and the dimming object.
				// Show_Messages draws the text from the next GUI event.
				if (GUI.Button(new Rect(0, 520, 240, 350), string.Empty, "button_close_achiev"))
				{
					message.renderer.enabled = true;
					messages_on = 1;
					black_obj.renderer.enabled = true;
					fakeAudio.audio.PlayOneShot(button_click);
				}
				// This region loads the scene named Main Menu. The click sound is started just
				// before the load call.
				if (GUI.Button(new Rect(260, 630, 400, 250), string.Empty, "button_close_achiev"))
				{
					fakeAudio.audio.PlayOneShot(button_click);
					Application.LoadLevel("Main Menu");
				}
				// Opening the book shows the highlighted book drawing, the book object and the
				// dimming object. The page-1 model is placed by Update on the next frame, because
				// page_ready is still 0.
				if (GUI.Button(new Rect(690, 595, 400, 250), string.Empty, "button_close_achiev"))
				{
					enciclopedia_high.renderer.enabled = true;
					enciclopedia_normal.renderer.enabled = false;
					olivro.renderer.enabled = true;
					black_obj.renderer.enabled = true;
					enciclopedia_on = 1;
					fakeAudio.audio.PlayOneShot(button_click);
				}
				// Opening the board only hides its hover overlay and sets the flag. The board, its
				// dimming and its badges are all drawn by Show_Achievements through GUI.
				if (GUI.Button(new Rect(870, 40, 220, 280), string.Empty, "button_close_achiev"))
				{
					achievement.renderer.enabled = false;
					achievement_on = 1;
					fakeAudio.audio.PlayOneShot(button_click);
				}
			}
			else
			{
				if (achievement_on == 1)
				{
					Show_Achievements();
				}
				else
				{
					if (messages_on == 1)
					{
						Show_Messages();
					}
					else
					{
						if (enciclopedia_on == 1)
						{
							OrcsText();
							// The left arrow is drawn from page 2 on. The right arrow requires
							// both numPage below 15 and an unlock from CanIChange for the next
							// page.
							if ((numPage - 1) > 0)
							{
								GUI.DrawTexture(new Rect(150, 580 + 23, 80, 76), seta_esquerda);
							}
							if ((numPage + 1) < 16)
							{
								// c is computed only inside this check. On page 15 it stays 0, so
								// the right-hand button below does nothing there.
								level = PlayerPrefs.GetInt("ASASASASAASD");
								c = CanIChange(level);
								if (c == 1)
								{
									GUI.DrawTexture(new Rect(829, 580 + 23, 80, 76), seta_direita);
								}
							}
							// This 120x120 invisible button covers the left arrow. It only acts
							// above page 1. On a page change it plays a page sound, clears
							// page_ready and deactivates the models, so that Update places the new
							// page's model.
							if (GUI.Button(new Rect(142, 540 + 25, 120, 120), string.Empty, "button_close_achiev"))
							{
								if ((numPage - 1) > 0)
								{
									PlayAudioPage();
									numPage = numPage - 1;
									page_ready = 0;
									Disable_allOrcs();
								}
							}
							// The right button repeats the range check and uses the c from this
							// same call. A page that is not yet unlocked neither shows its arrow
							// nor can be reached by clicking.
							if (GUI.Button(new Rect(796, 540 + 25, 120, 120), string.Empty, "button_close_achiev"))
							{
								if (((numPage + 1) < 16) && (c == 1))
								{
									PlayAudioPage();
									numPage = numPage + 1;
									page_ready = 0;
									Disable_allOrcs();
								}
							}
						}
					}
				}
				// Exit_Book runs after the panel has drawn, so its invisible buttons are created
				// after the panel's own buttons in the same event.
				Exit_Book();
			}
		}
		// The cursor texture is drawn last so that it appears over everything else this script
		// draws.
		render_cursor();
	}
	/// <summary>
	/// Returns 1 when the page after numPage is unlocked at level nivel, and 0 otherwise. The
	/// minimum levels for pages 2 to 15 are 3, 4, 5, 8, 10, 10, 12, 14, 16, 18, 20, 21, 21 and 25.
	/// For example, on page 4 at level 7, page 5 needs 8, so the result is 0 and the right arrow
	/// stays hidden.
	/// </summary>
	public virtual int CanIChange(int nivel)
	{
		int can = 0;
		// Convert.ToInt32 on an int returns the same value, so each test is a plain comparison
		// between the next page number and a level threshold.
		if (((numPage + 1) == 2) && (System.Convert.ToInt32(nivel) >= 3))
		{
			can = 1;
		}
		if (((numPage + 1) == 3) && (System.Convert.ToInt32(nivel) >= 4))
		{
			can = 1;
		}
		if (((numPage + 1) == 4) && (System.Convert.ToInt32(nivel) >= 5))
		{
			can = 1;
		}
		// The jump between page 4 and page 5 needs level 8, three levels above the previous
		// requirement of 5. Pages 6 and 7 both unlock at level 10.
		if (((numPage + 1) == 5) && (System.Convert.ToInt32(nivel) >= 8))
		{
			can = 1;
		}
		if (((numPage + 1) == 6) && (System.Convert.ToInt32(nivel) >= 10))
		{
			can = 1;
		}
		if (((numPage + 1) == 7) && (System.Convert.ToInt32(nivel) >= 10))
		{
			can = 1;
		}
		if (((numPage + 1) == 8) && (System.Convert.ToInt32(nivel) >= 12))
		{
			can = 1;
		}
		if (((numPage + 1) == 9) && (System.Convert.ToInt32(nivel) >= 14))
		{
			can = 1;
		}
		if (((numPage + 1) == 10) && (System.Convert.ToInt32(nivel) >= 16))
		{
			can = 1;
		}
		if (((numPage + 1) == 11) && (System.Convert.ToInt32(nivel) >= 18))
		{
			can = 1;
		}
		if (((numPage + 1) == 12) && (System.Convert.ToInt32(nivel) >= 20))
		{
			can = 1;
		}
		if (((numPage + 1) == 13) && (System.Convert.ToInt32(nivel) >= 21))
		{
			can = 1;
		}
		if (((numPage + 1) == 14) && (System.Convert.ToInt32(nivel) >= 21))
		{
			can = 1;
		}
		if (((numPage + 1) == 15) && (System.Convert.ToInt32(nivel) >= 25))
		{
			can = 1;
		}
		// The tests are independent and at most one can match a given numPage. When numPage is 15
		// or more, none match and the result stays 0.
		return can;
	}
	/// <summary>
	/// Replaces the system pointer with gameCursor. OnGUI calls it on every GUI event, in every
	/// mode.
	/// </summary>
	public virtual void render_cursor()
	{
		// The hardware cursor is hidden on every call, so it stays hidden while this scene's GUI
		// runs.
		Screen.showCursor = false;
		// Input.mousePosition counts y from the bottom and GUI from the top, so y is flipped using
		// Screen.height. On a 768-high screen, a mouse y of 700 draws the 41x41 cursor with its
		// top-left corner at GUI y 68.
		GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 41, 41), gameCursor);
	}
	public virtual void Main()
	{
	}
}
