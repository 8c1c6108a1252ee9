/*
 * Runs the pre-battle shop and setup screen. It draws a paged level-1 tutorial with Unity's
 * immediate-mode GUI, starts the screen from saved PlayerPrefs values, and re-enters setup between
 * battles. It also deducts purchase costs and draws the portrait for the first selection slot. The
 * methods share state on the class: the tutorial page counter pg and the blinking-arrow fields
 * show_seta and time_to_boing; PlayerCash and GAME_LEVEL; and the six selection slots count_1 to
 * count_6, where -1 marks an empty slot. Start must run first, because it loads the level and cash
 * and sets the item prices that MakeMath later subtracts.
 */
using UnityEngine;
using System;

public partial class SelectArmy: MonoBehaviour
{

	/// <summary>
	/// Draws the current tutorial page. GUI.Label and GUI.DrawTexture only work during an OnGUI
	/// pass, so this must be called from one. Update advances pg, and this method only reads pg,
	/// except at page 13 where it ends the tutorial.
	/// </summary>
	public virtual void PlayTutorial()
	{
		// The tutorial exists only on level 1. Every other level skips the whole block, including
		// the font changes.
		if(GAME_LEVEL == 1)
		{
		    // The panel is drawn before the labels so the text lands on top of it. The labels all
		    // start at x 360, inside the 512-wide panel that starts at x 201.
		    GUI.DrawTexture( new Rect(201, 330, 512, 181), tut_rock );

			// GUI.skin is shared by every GUI call that follows, so the tutorial font stays active
			// until it is switched back at the end of this block.
			GUI.skin.font = myFont;

			// Pages 6, 9 and 13 set cannot_click to 0, and every other page sets it to 1. The
			// value is rewritten on every GUI pass while the page is shown.
			if(pg == 1)
			{
				cannot_click = 1; //TROCA O CONTROLE DE ESPERA
				GUI.Label(new Rect(360, 374, 401, 30), "This is the shop.");
				GUI.Label(new Rect(360, 394, 401, 30), "Here you can buy units.");
				GUI.Label(new Rect(360, 414, 401, 30), "Units, tools, weapons...");
			}else if(pg == 2)
			{
				cannot_click = 1; //TROCA O CONTROLE DE ESPERA
				GUI.Label(new Rect(360, 369, 401, 30), "The units you can buy");
				GUI.Label(new Rect(360, 389, 401, 30), "depends on the shop");
				GUI.Label(new Rect(360, 409, 401, 30), "you building.");
				GUI.Label(new Rect(360, 429, 401, 30), "Different shops allows");
			}else if(pg == 3)
			{
				cannot_click = 1; //TROCA O CONTROLE DE ESPERA
				GUI.Label(new Rect(360, 389, 401, 30), "there's an archer");
				GUI.Label(new Rect(360, 409, 401, 30), "waiting for a fight.");

                // The arrow is drawn according to the current show_seta value before the timer
                // below may flip it, so a flip takes effect on the next pass.
                if (show_seta == 1)
                {
                	GUI.DrawTexture( new Rect(918, 92, 42, 43), seta_tutorial );
            	}

            	// The timer blinks the arrow. Time accumulates until it reaches 0.6 s, then
            	// show_seta flips and the timer restarts, so the arrow stays visible about 0.6 s
            	// and hidden about 0.6 s. The same block is repeated on every page that shows an
            	// arrow.
            	time_to_boing += Time.deltaTime;
				if(time_to_boing>=0.6f)
				{
					if(show_seta == 1)
					{
						show_seta = 0;
					}else
					{
						show_seta = 1;
					}

            		time_to_boing = 0;

            		// GUI_boing is sent only on the hidden-to-visible flip, so the sound plays
            		// once per full blink cycle of about 1.2 s. The show_seta and time_to_boing
            		// values carry over from one page to the next.
            		if(show_seta == 1)
            		{
            			SendMessage("GUI_boing");
            		}
            	}
            }
            else if (pg == 4)
            {
                cannot_click = 1; //TROCA O CONTROLE DE ESPERA
                GUI.Label(new Rect(360, 369, 401, 30), "As this archer");
                GUI.Label(new Rect(360, 389, 401, 30), "doesn't satisfies all");
				GUI.Label(new Rect(360, 409, 401, 30), "your needs, you have");
				GUI.Label(new Rect(360, 429, 401, 30), "to click in the blinking");
				GUI.Label(new Rect(360, 449, 401, 30), "arrow to 'buy an archer'");

				if(show_seta == 1)
                {
                	// Each arrow page places the same blinking arrow at its own screen position to
                	// point at the control it describes.
                	GUI.DrawTexture( new Rect(107, 211, 42, 43), seta_tutorial );
            	}

            	time_to_boing += Time.deltaTime;
				if(time_to_boing>=0.6f)
				{
					if(show_seta == 1)
					{
						show_seta = 0;
					}else
					{
						show_seta = 1;
					}

            		time_to_boing = 0;

            		if(show_seta == 1)
            		{
            			SendMessage("GUI_boing");
            		}
            	}
            }else if (pg == 5)
            {
                cannot_click = 1; //TROCA O CONTROLE DE ESPERA
                GUI.Label(new Rect(360, 369, 401, 30), "OK, you already bought a");
                GUI.Label(new Rect(360, 389, 401, 30), "porter, now you need to");
                GUI.Label(new Rect(360, 409, 401, 30), "deploy it by clicking in");
                GUI.Label(new Rect(360, 429, 401, 30), "'Deploy your units'.");

                if(show_seta == 1)
                {
                	// Pages 5, 6 and 11 use the second arrow texture; pages 3, 4, 7 and 9 use the
                	// first.
                	GUI.DrawTexture( new Rect(741, 177, 42, 43), seta_tutorial2 );
            	}

            	time_to_boing += Time.deltaTime;
				if(time_to_boing>=0.6f)
				{
					if(show_seta == 1)
					{
						show_seta = 0;
					}else
					{
						show_seta = 1;
					}

            		time_to_boing = 0;

            		if(show_seta == 1)
            		{
            			SendMessage("GUI_boing");
            		}
            	}
            }else if(pg == 6)
            {
                // On this page Update does not advance pg on the Action button, so the page stays
                // up until pg is changed by other code.
                cannot_click = 0; //TROCA O CONTROLE DE ESPERA
                GUI.Label(new Rect(360, 389, 401, 30), "Just do that and we will");
                GUI.Label(new Rect(360, 409, 401, 30), "meet in the battlefield.");

                if(show_seta == 1)
                {
                	GUI.DrawTexture( new Rect(769, 603, 42, 43), seta_tutorial2 );
            	}

            	time_to_boing += Time.deltaTime;
				if(time_to_boing>=0.6f)
				{
					if(show_seta == 1)
					{
						show_seta = 0;
					}else
					{
						show_seta = 1;
					}

            		time_to_boing = 0;

            		if(show_seta == 1)
            		{
            			SendMessage("GUI_boing");
            		}
            	}
            }else if(pg == 7)
            {
                cannot_click = 1; //TROCA O CONTROLE DE ESPERA
                GUI.Label(new Rect(360, 369, 401, 30), "In addition, you can also");
                GUI.Label(new Rect(360, 389, 401, 30), "manage your material by");
                GUI.Label(new Rect(360, 409, 401, 30), "clicking on icon to show");
                GUI.Label(new Rect(360, 429, 401, 30), "Team, Equipments,");
                GUI.Label(new Rect(360, 449, 401, 30), "Tools, or Resources.");

                if(show_seta == 1)
                {
                	GUI.DrawTexture( new Rect(274, 68, 42, 43), seta_tutorial );
            	}

            	time_to_boing += Time.deltaTime;
				if(time_to_boing>=0.6f)
				{
					if(show_seta == 1)
					{
						show_seta = 0;
					}else
					{
						show_seta = 1;
					}

            		time_to_boing = 0;

            		if(show_seta == 1)
            		{
            			SendMessage("GUI_boing");
            		}
            	}
            }else if(pg == 8)
            {
                cannot_click = 1; //TROCA O CONTROLE DE ESPERA
                GUI.Label(new Rect(360, 369, 401, 30), "Clicking in the icon");
                GUI.Label(new Rect(360, 389, 401, 30), "will show an image of");
                GUI.Label(new Rect(360, 409, 401, 30), "your material. Find the");
                // Pages 8, 10 and 12 show text only, with no arrow and no blink timer.
                GUI.Label(new Rect(360, 429, 401, 30), "buying button to purchase.");
            }else if(pg == 9)
            {
                // Like page 6, this page is not advanced by the Action button in Update.
                cannot_click = 0; //TROCA O CONTROLE DE ESPERA
                GUI.Label(new Rect(360, 389, 401, 30), "You can buy equipments");
                GUI.Label(new Rect(360, 409, 401, 30), "such as armours.");

                if(show_seta == 1)
                {
                	GUI.DrawTexture( new Rect(274, 68, 42, 43), seta_tutorial );
            	}

            	time_to_boing += Time.deltaTime;
				if(time_to_boing>=0.6f)
				{
					if(show_seta == 1)
					{
						show_seta = 0;
					}else
					{
						show_seta = 1;
					}

            		time_to_boing = 0;

            		if(show_seta == 1)
            		{
            			SendMessage("GUI_boing");
            		}
            	}
            }else if(pg == 10)
            {
                cannot_click = 1; //TROCA O CONTROLE DE ESPERA
                GUI.Label(new Rect(360, 374, 401, 30), "Tools can be usefull to");
                GUI.Label(new Rect(360, 394, 401, 30), "protect and attack the");
                GUI.Label(new Rect(360, 414, 401, 30), "enemy in a very simple");
                GUI.Label(new Rect(360, 434, 401, 30), "way.");
            }else if(pg == 11)
            {
                cannot_click = 1; //TROCA O CONTROLE DE ESPERA
                GUI.Label(new Rect(360, 389, 401, 30), "Finally, resources");
                GUI.Label(new Rect(360, 409, 401, 30), "allows your army give.");

                if(show_seta == 1)
                {
                	GUI.DrawTexture( new Rect(731, 702, 42, 43), seta_tutorial2 );
            	}

            	time_to_boing += Time.deltaTime;
				if(time_to_boing>=0.6f)
				{
					if(show_seta == 1)
					{
						show_seta = 0;
					}else
					{
						show_seta = 1;
					}

            		time_to_boing = 0;

            		if(show_seta == 1)
            		{
            			SendMessage("GUI_boing");
            		}
            	}
            }else if (pg == 12)
            {
                cannot_click = 1; //TROCA O CONTROLE DE ESPERA
                GUI.Label(new Rect(360, 369, 401, 30), "Use different resources");
                GUI.Label(new Rect(360, 389, 401, 30), "to keep meat flows.");
                GUI.Label(new Rect(360, 409, 401, 30), "Resources allows your");
                GUI.Label(new Rect(360, 429, 401, 30), "unit to place a trap.");
            }else if(pg == 13)
            {
                cannot_click = 0; //TROCA O CONTROLE DE ESPERA
                // Clearing play_the_tutorial stops Update from advancing pg any further. This
                // method itself still runs for level 1, since it checks only GAME_LEVEL, but page
                // 13 draws no labels.
                play_the_tutorial = 0;
            }

            // Switches the shared skin font to myFont2 once the tutorial text is done.
            GUI.skin.font = myFont2;
        }
    }

    /// <summary>
    /// Advances the tutorial one page per press of the "Action" input button, but only while
    /// play_the_tutorial is 1.
    /// </summary>
    public virtual void Update()
    {
    	if(play_the_tutorial == 1)
    	{
    		if(Input.GetButtonDown("Action"))
    		{
    			// Pages 6 and 9 are the ones where cannot_click is 0. The button press is ignored
    			// there so it cannot skip past them.
    			int cansay = 0;

				if(pg == 6)
				{
					cansay = 1;
				}

				if(pg == 9)
				{
					cansay = 1;
				}

				if(cansay == 0)
				{
					// For example, a press on page 5 moves pg to 6; later presses on page 6 leave
					// it at 6. SendMessage with no receiver for Delete_Unit logs an error by
					// default.
					pg++;
					SendMessage("Delete_Unit"); //USE CODE FOR THE DELETE SOUND
				}
    		}
		}
    }

    /// <summary>
    /// Sets the NoRender flag to 1. Start sets it back to 0.
    /// </summary>
    public virtual void DontRender()
    {
    	NoRender = 1;
    }

    /// <summary>
    /// Starts the screen in this order: load level and cash, reset the selection flags, choose
    /// tutorial mode, show the menu scenery, start the menu music, and set the item prices.
    /// </summary>
    public virtual void Start() //Start code run at first when the play starts
    {
    	NoRender = 0;
        // PlayerPrefs.GetInt returns 0 for a key that is not stored, so with no saved data
        // GAME_LEVEL and PlayerCash both start at 0 and the tutorial does not play. The level key
        // is the same one NextLevelSetup writes.
        GAME_LEVEL = PlayerPrefs.GetInt("ASASASASAASD");
        PlayerCash = PlayerPrefs.GetInt("ASASASASAASD1");
        // SetLevel goes out before the rest of the setup, so receivers see the loaded level at
        // once.
        SendMessage("SetLevel", GAME_LEVEL); // the map briefing plays for this level

        Debug.Log("NRO DE LEVEL");
        Debug.Log(GAME_LEVEL);

        // Resets the game clock to normal speed in case an earlier scene left it paused or scaled.
        Time.timeScale = 1;

		// Clears every unit, knight, axe and tool selection flag to 0 before CheckAvailableUnits
		// recomputes what can be picked.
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

		// Only level 1 enters tutorial mode. Other levels also clear cannot_click, because
		// PlayTutorial only changes it on level 1.
		if(GAME_LEVEL == 1)
		{
			play_the_tutorial = 1;
		}else
		{
			play_the_tutorial = 0;
			cannot_click = 0;
		}

		SendMessage("PlayCashSound", PlayerCash);

		SelectedTab = 1;
		// SelectedTab is set to 1 first, then CheckAvailableUnits runs with the fresh flags and
		// level.
		CheckAvailableUnits();
        shield1.renderer.enabled=true;
        shield2.renderer.enabled=true;
        shield3.renderer.enabled=true;
        shield4.renderer.enabled=true;
        shield5.renderer.enabled=true;
        shield6.renderer.enabled=true;

        dragon_left.renderer.enabled = true;
        dragon_right.renderer.enabled = true;
        ScoreTable.renderer.enabled = false;
        MenuTable.renderer.enabled = false;
        TimeTable.renderer.enabled = false;
        woodbar.renderer.enabled = true;
        foreground.renderer.enabled = false;
        menu_fundo.renderer.enabled=true;

		// The menu music loops. Re_Start, BeginSetup and NextLevelSetup switch to the musica clip
		// instead.
		audio.clip = menus_music;
		audio.loop = true;
		audio.Play();


		can_render_cursor = 1;



		// Only the prices for item codes 70 to 74 are set here. MakeMath uses them when one of
		// these items is bought, for example 150 deducted for code 71.
		price_hand = 800;
		price_rock = 150;
		price_torno = 200;
		price_grass = 150;
		price_bomb = 300;


    }

    /// <summary>
    /// Re-enters the setup screen for the current GAME_LEVEL. It does not take new cash and does
    /// not clear the selection slots, unlike BeginSetup.
    /// </summary>
    public virtual void Re_Start()
    {
		ECRAN_SETUP = 1;
		SendMessage("PlayCashSound", PlayerCash);
		SelectedTab = 1;
		gameObject.SendMessage("base_init", GAME_LEVEL); //ESSE SENDMESSAGE FOI ADICIONADO PORQUE TODA VEZ QUE COMEÇA A NOVA FASE, PASSAVA A TER 1 KNIGHT A MENOS
		//ATRIBUTOS REINICIALIZANDO...
		CheckAvailableUnits();
        menu_fundo.renderer.enabled=true;
        audio.clip = musica;
		audio.loop = true;
		audio.Play();
		// Restores the backG texture on the oFundo background as the last step.
		oFundo.renderer.material.mainTexture = backG;
    }

    /// <summary>
    /// Enters setup with a new cash amount. All six selection slots are emptied to -1 and the
    /// selected-unit count is set to 0, so the player picks the army again from scratch.
    /// </summary>
    public virtual void BeginSetup(int theCash)
    {
		PlayerCash = theCash;
		SendMessage("PlayCashSound", PlayerCash);
		ECRAN_SETUP = 1;
		CheckAvailableUnits();
        menu_fundo.renderer.enabled=true;
        count_units_selected = 0;
		// -1 is the empty-slot marker. The check_count methods compare slots against a value, so
		// an empty slot matches a test value of -1.
		count_1 = -1;
		count_2 = -1;
		count_3 = -1;
		count_4 = -1;
		count_5 = -1;
		count_6 = -1;
		can_render_cursor = 1;

        audio.clip = musica;
		audio.loop = true;
		audio.Play();
    }

    public virtual void minigame_Ended()
    {
    	miniGame = 0;
    }

    /// <summary>
    /// Runs the full setup only when ECRAN_SETUP is 0, then always leaves ECRAN_SETUP at 0. For
    /// example, right after BeginSetup (which sets it to 1) a call here skips the setup and only
    /// sets 0, and the next call runs it. When it runs, it sets ECRAN_SETUP to 1 in the middle, but
    /// the last line sets it back to 0.
    /// </summary>
    public virtual void NextLevelSetup(int theCash)
    {
    	if(ECRAN_SETUP == 0)
    	{
			PlayerCash = theCash;
			SendMessage("PlayCashSound", PlayerCash);
			ECRAN_SETUP = 1;
			count_units_selected = 0;
			count_1 = -1;
			count_2 = -1;
			count_3 = -1;
			count_4 = -1;
			count_5 = -1;
			count_6 = -1;
			// Saves GAME_LEVEL under the key Start reads, so a later Start resumes at this level.
			// The level value itself is not changed here.
			PlayerPrefs.SetInt("ASASASASAASD", GAME_LEVEL);
			CheckAvailableUnits();
			can_render_cursor = 1;

    		audio.clip = musica;
			audio.loop = true;
			audio.Play();
		}
		ECRAN_SETUP = 0;
    }

   /// <summary>
   /// Returns 1 if any slot other than count_2 holds teste, and 0 otherwise. For example, with
   /// count_1 = 3 and every other slot at -1, teste 3 gives 1 and teste 5 gives 0. The check_count
   /// methods below follow the same pattern, each skipping its own slot.
   /// </summary>
   public virtual int check_count_2(int teste)
{
	// Every matching slot sets the same value, so the result is 1 whether one slot matches or
	// several do.
	int valor_retorno = 0;

	  if(count_1 == teste)
        valor_retorno = 1;
      if(count_3 == teste)
        valor_retorno = 1;
      if(count_4 == teste)
        valor_retorno = 1;
      if(count_5 == teste)
        valor_retorno = 1;
      if(count_6 == teste)
        valor_retorno = 1;

	return valor_retorno;
}

   /// <summary>
   /// Same test as check_count_2, but it skips count_3 and includes count_2.
   /// </summary>
   public virtual int check_count_3(int teste)
{
	int valor_retorno = 0;

	  if(count_1 == teste)
        valor_retorno = 1;
      if(count_2 == teste)
        valor_retorno = 1;
      if(count_4 == teste)
        valor_retorno = 1;
      if(count_5 == teste)
        valor_retorno = 1;
      if(count_6 == teste)
        valor_retorno = 1;

	return valor_retorno;
}

   /// <summary>
   /// Same test, skipping count_4.
   /// </summary>
   public virtual int check_count_4(int teste)
{
	int valor_retorno = 0;

	  if(count_1 == teste)
        valor_retorno = 1;
      if(count_2 == teste)
        valor_retorno = 1;
      if(count_3 == teste)
        valor_retorno = 1;
      if(count_5 == teste)
        valor_retorno = 1;
      if(count_6 == teste)
        valor_retorno = 1;

	return valor_retorno;
}

   /// <summary>
   /// Same test, skipping count_5.
   /// </summary>
   public virtual int check_count_5(int teste)
{
	int valor_retorno = 0;

	  if(count_1 == teste)
        valor_retorno = 1;
      if(count_2 == teste)
        valor_retorno = 1;
      if(count_3 == teste)
        valor_retorno = 1;
      if(count_4 == teste)
        valor_retorno = 1;
      if(count_6 == teste)
        valor_retorno = 1;

	return valor_retorno;
}

   /// <summary>
   /// Same test, skipping count_6.
   /// </summary>
   public virtual int check_count_6(int teste)
{
	int valor_retorno = 0;

	  if(count_1 == teste)
        valor_retorno = 1;
      if(count_2 == teste)
        valor_retorno = 1;
      if(count_3 == teste)
        valor_retorno = 1;
      if(count_4 == teste)
        valor_retorno = 1;
      if(count_5 == teste)
        valor_retorno = 1;

	return valor_retorno;
}


/// <summary>
/// Subtracts the price of UnitSelected from PlayerCash. This happens only when SelectedTab is 5,
/// and PlayerCash is not compared with the price first.
/// </summary>
public virtual void MakeMath()
{


      // On any other tab the method changes nothing.
      if( (SelectedTab == 5))//é uma unidade que está sendo contratada
        {
   			    // Codes 1 to 6 are base units. Two-digit codes share the tens digit with their
   			    // base unit, for example 21 and 22 for archer variants after archer 2, and 70 to
   			    // 74 are items. A code not listed leaves PlayerCash unchanged.
   			    if(UnitSelected == 1)//knight
		      {
		      	PlayerCash = PlayerCash - price_knight_sword;
		      }
		   	    else if(UnitSelected == 2)//archer
		      {
		      	PlayerCash = PlayerCash - price_archer;
		      }
		   	    else if(UnitSelected == 3)//axe
		      {
		      	PlayerCash = PlayerCash - price_axe;
		      }
		   	    else if(UnitSelected == 4)//longbow
		      {
		      	PlayerCash = PlayerCash - price_longbow;
		      }
		   	    else if(UnitSelected == 5)//shotgun
		      {
		      	PlayerCash = PlayerCash - price_shotgun;
		      }
		   	    else if(UnitSelected == 6)//bolas
		      {
		      	PlayerCash = PlayerCash - price_bolas;
		      }
		   	    else if(UnitSelected == 70)//hand
		      {
		      	// Codes 70 to 74 use the prices set in Start. For example, code 70 with PlayerCash
		      	// 1000 leaves 1000 - 800 = 200.
		      	PlayerCash = PlayerCash - price_hand;
		      }
		   	    else if(UnitSelected == 71)//rock
		      {
		      	PlayerCash = PlayerCash - price_rock;
		      }
		   	    else if(UnitSelected == 72)//torno
		      {
		      	PlayerCash = PlayerCash - price_torno;
		      }
		   	    else if(UnitSelected == 73)//grass
		      {
		      	PlayerCash = PlayerCash - price_grass;
		      }
		   	    else if(UnitSelected == 74)//bomb
		      {
		      	PlayerCash = PlayerCash - price_bomb;
		      }
		   	    else if(UnitSelected == 11)//knight_axe
		      {
		      	PlayerCash = PlayerCash - price_knight_axe;
		      }
		   	    else if(UnitSelected == 12)//knight_armor_sword !!!
		      {
		      	PlayerCash = PlayerCash - price_knight_armor_sword;
		      }
		   	    else if(UnitSelected == 13)//knight_armor_axe !!!
		      {
		      	PlayerCash = PlayerCash - price_knight_armor_axe;
		      }
		   	    else if(UnitSelected == 14)//knight_armor_hammer !!!
		      {
		      	PlayerCash = PlayerCash - price_knight_armor_hammer;
		      }
		   	    else if(UnitSelected == 21)//archer_armor
		      {
		      	PlayerCash = PlayerCash - price_archer_armor;
		      }
		   	    else if(UnitSelected == 22)//archer_armor_helmet !!!
		      {
		      	PlayerCash = PlayerCash - price_archer_armor_helmet;
		      }
		   	    else if(UnitSelected == 31)//axe_shield
		      {
		      	PlayerCash = PlayerCash - price_axe_shield;
		      }
		   	    else if(UnitSelected == 32)//hammer
		      {
		      	PlayerCash = PlayerCash - price_hammer;
		      }
		   	    else if(UnitSelected == 33)//hammer_shield
		      {
		      	PlayerCash = PlayerCash - price_hammer_shield;
		      }
		   	    else if(UnitSelected == 34)//hammer_armor_helmet !!!
		      {
		      	// Code 34 deducts price_hammer_shield_helmet.
		      	PlayerCash = PlayerCash - price_hammer_shield_helmet;
		      }
		   	    else if(UnitSelected == 41)//longbow_half_chain
		      {
		      	PlayerCash = PlayerCash - price_longbow_half_chain;
		      }
		   	    else if(UnitSelected == 42)//longbow_full_chain
		      {
		      	PlayerCash = PlayerCash - price_longbow_full_chain;
		      }
		   	    else if(UnitSelected == 51)//double_shotgun
		      {
		      	PlayerCash = PlayerCash - price_double_shotgun;
		      }
		   	    else if(UnitSelected == 52)//shotgun_helmet !!!
		      {
		      	PlayerCash = PlayerCash - price_shotgun_helmet;
		      }
		   	    else if(UnitSelected == 53)//double_shotgun_helmet !!!
		      {
		      	PlayerCash = PlayerCash - price_double_shotgun_helmet;
		      }
		   	    else if(UnitSelected == 61)//bolas_bicudas
		      {
		      	PlayerCash = PlayerCash - price_bolas_bicudas;
		      }
		   	    else if(UnitSelected == 62)//bolas_helmet !!!
		      {
		      	PlayerCash = PlayerCash - price_bolas_helmet;
		      }
		   	    else if(UnitSelected == 63)//bolas_bicudas_helmet !!!
		      {
		      	PlayerCash = PlayerCash - price_bolas_bicudas_helmet;
		      }
		}
}


/// <summary>
/// Draws the portrait for the value in slot count_1 at a fixed spot near the top of the screen. An
/// empty slot (-1) or any code not listed draws nothing.
/// </summary>
public virtual void Render_count1()
{
        // The scale factor enlarges the 64 px portraits to 64 × 1.4 = 89.6 px squares. The 1f
        // factors on the position leave it at x 205, y -2.
        float increase = 1.4f;

        // Portrait codes 1 to 6 are the base units, 7 to 24 their variants and 70 to 74 the items.
        // Only 1 to 6 and 70 to 74 match the UnitSelected codes used in MakeMath.
        if( (count_1 == 1))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), knight_b1 );
        }
        if( (count_1 == 2))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), archer_b1 );
        }
        if( (count_1 == 3))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), axe_b1 );
        }
        if( (count_1 == 4))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), long_b1 );
        }
        if( (count_1 == 5))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), bacamarte_b1 );
        }
        if( (count_1 == 6))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), bolas_b1 );
        }
        if( (count_1 == 7))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), knight_b2 );
        }
        if( (count_1 == 8))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), knight_b3 );
        }
        if( (count_1 == 9))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), knight_b4 );
        }
        if( (count_1 == 10))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), knight_b5 );
        }
        if( (count_1 == 11))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), archer_b2 );
        }
        if( (count_1 == 12))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), archer_b3 );
        }
        if( (count_1 == 13))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), axe_b2 );
        }
        if( (count_1 == 14))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), axe_b3 );
        }
        if( (count_1 == 15))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), axe_b4 );
        }
        if( (count_1 == 16))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), axe_b5 );
        }
        if( (count_1 == 17))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), long_b2 );
        }
        if( (count_1 == 18))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), long_b3 );
        }
        if( (count_1 == 19))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), bacamarte_b2 );
        }
        if( (count_1 == 20))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), bacamarte_b3 );
        }
        if( (count_1 == 21))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), bacamarte_b4 );
        }
        if( (count_1 == 22))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), bolas_b2 );
        }
        if( (count_1 == 23))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), bolas_b3 );
        }
        if( (count_1 == 24))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), bolas_b4 );
        }
        // Codes 70 to 74 show the item portraits. Code 73 uses the water portrait.
        if( (count_1 == 70))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), hand_pick_portrait );
        }
        if( (count_1 == 71))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), Rock_portrait );
        }
        if( (count_1 == 72))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), torno_portrait );
        }
        if( (count_1 == 73))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), water_portrait );
        }
        if( (count_1 == 74))
        {
      	    GUI.DrawTexture( new Rect(205*1f, -2*1f, 64*increase, 64*increase), bomb_portrait );
        }
}


}
