/*
 * Runs a Unity main menu drawn with the immediate-mode GUI, where invisible GUI.Buttons sit over
 * scene objects and a set of boolean flags (start_game, resume_game, exit_game, options_game,
 * do_menu, credits_game, quick_game, endless_game) picks which overlay panel OnGUI draws each
 * frame. Saved progress, difficulty, volumes and fullscreen live in PlayerPrefs; Start and
 * updateMainMenu read them to decide whether the resume, quick and endless entries appear. The
 * shared alpha_color drives a black overlay: panels raise it to 0.6, Back_to_Menu lowers it to 0
 * and clears do_menu, and do_Exit raises it to 1 before loading the scene the flags select. Update
 * only animates the fire object's alpha.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class main_menu : MonoBehaviour {

    
	/// <summary>
	/// Difficulty value, mirrored to the PlayerPrefs key "Dificulty"; Dificulty_Settings cycles it
	/// through 0.2, 0.1 and 0 and draws a matching label.
	/// </summary>
	public float Dificuldade;
	/// <summary>
	/// Copy of the saved "ASASASASAASD" value, read by mouse_resume_over to pick the act title and
	/// scene number; it stays -1 until Start or updateMainMenu runs.
	/// </summary>
	public int cNivel=-1;
	/// <summary>
	/// Read from "GameFinal"; a value of 1 shows the quick and endless boards, enables their
	/// buttons and hover checks, and makes do_Exit restore a stashed save on resume.
	/// </summary>
	public int game_final_done;
	//Audio
    public AudioClip button_click;
    /// <summary>
    /// A second audio source: it plays every button click, and its volume is saved as
    /// "Sound_Volume", while this object's own audio is saved as "Game_Volume".
    /// </summary>
    public GameObject fakeAudio;
    //Fonts
    public Font font1, font2, font3, font4;
	//Boards
    public GameObject new_game_board, resume_game_board;
    public GameObject guy_new_game_01, guy_new_game_02;
    //Textures
    public Texture2D continue_normal,continue_high;
	/// <summary>
	/// Set when the saved level is above 1. It controls whether the resume board is visible,
	/// whether the resume button and do_Resume run, and whether do_Start shows a confirmation panel
	/// before a new game.
	/// </summary>
	public bool can_resume;
    //Quick&Endless Game
    public GameObject endless_normal, quick_normal; //Boards
    public Texture2D endless_normal_texture, endless_high_texture,quick_normal_texture,quick_high_texture;
	//Resume_Board
	public GameObject the_resume_board,the_resume_cord1,the_resume_cord2;
	public MovieTexture Intro_movie;
    //Textures
    public Texture2D frame_normal, frame_high;
	public Texture2D scene1,scene2,scene3,scene4,scene5,scene6;
	//Other Vars
    public GameObject holder1,holder2;

    //Dificulty_Settings
	public GameObject ShieldHi;
	public Texture2D casualD;
	public Texture2D normalD;
	public Texture2D hardD;
	

    //Menus and states

	public bool start_game;
	/// <summary>
	/// Together with start_game, these flags form the menu state. The main buttons only exist while
	/// all of them are false, and each flag that is true makes OnGUI run its panel method.
	/// </summary>
	public bool resume_game;
	public bool exit_game;
	public bool options_game;
	public bool do_menu;
	public bool credits_game;
	public bool quick_game;
	public bool endless_game;
//VARS
	public int game_starting_animations=0;
	/// <summary>
	/// Grows only during Repaint events in do_Start. game_starting_animations is set to 1 for a new
	/// game and 2 for a resume.
	/// </summary>
	public float animations_timer = 0;

	/// <summary>
	/// Drawn by render_cursor at the pointer after the system cursor is hidden.
	/// </summary>
	public Texture2D gameCursor;

	//black_screen
	public Texture2D black_texture_to_fade;
	

	//options_over and options_normal
    public GameObject options_normal;
	public GameObject options_over;

	/// <summary>
	/// While true, OnGUI calls do_Exit on every GUI event, which fades to black and then loads a
	/// scene chosen by the state flags.
	/// </summary>
	public bool fade_in;

    public Texture2D options_window;
    public GameObject fire;
    /// <summary>
    /// Flicker state. change_fire_alpha counts up at 250 per second, and when it reaches
    /// change_value the fire gets a new random alpha (valor_alpha) and a new random threshold.
    /// </summary>
    public float change_fire_alpha = 0f;
    public int change_value = 30;
    public float valor_alpha;

    public Texture2D new_game_normal_texture;
    public Texture2D new_game_highlight_texture;
    public GameObject new_game_Object;
    public GameObject resume_game_Object;
    public Texture2D resume_game_normal_texture;
    public Texture2D resume_game_highlight_texture;
	public int XXAA=0,XXBB=0;

    public GameObject exit_game_Object;
    public Texture2D exit_game_normal_texture;
    public Texture2D exit_game_highlight_texture;

    public GameObject credits_game_Object;
    public Texture2D credits_game_normal_texture;
    public Texture2D credits_game_highlight_texture;

	//Others
	public float alpha_color;

    //Menu textures
    public Texture2D button_back_normal;
    public Texture2D button_back_highlight;
    public Texture2D empty_checkbox;
    public Texture2D dagger_checkbox;
    public Texture2D bar_to_slide;
    public Texture2D slider;

	public int XXX=0,YYY=0;
	/// <summary>
	/// Quick-game choice from 1 to 6; do_Quick maps it to the starting level and value written to
	/// PlayerPrefs.
	/// </summary>
	public int scenario_selected = 1;
	/// <summary>
	/// Slider knob offsets in pixels, from 0 to 219; the volume equals offset / 219, so a volume of
	/// 0.5 puts the knob at 109.5 px.
	/// </summary>
	public float volumeX;
	public float soundX;
	public int ASAX;
	public int ASAY;
	/// <summary>
	/// Credits scroll counter. It rises by 1 every 0.1 s of Repaint time and wraps to 0 at 1740.
	/// </summary>
	public int y1;
	public float time_to_move;
	/// <summary>
	/// Holds the last label Y computed by Print_Credit.
	/// </summary>
	public int valorY;
    /// <summary>
    /// Only the fire flicker runs per frame; all input and drawing happen in OnGUI.
    /// </summary>
    public void Update()
    {
        fire_flicker();

    }
    /// <summary>
    /// Repeats Start's PlayerPrefs pass. Here can_resume and the resume board are decided from the
    /// saved level before any pending QuestReturn is restored, while cNivel is read after the
    /// restore.
    /// </summary>
    public void updateMainMenu()
    {
	// GetInt returns 0 for a missing key, so no save or a save at level 1 both hide the resume
	// board.
	int savedLevel = PlayerPrefs.GetInt("ASASASASAASD");
		if(savedLevel > 1){
		can_resume = true;
		}else{
		can_resume = false;
		}
		if(can_resume == false){
		the_resume_board.renderer.active = false;
		the_resume_cord1.renderer.active = false;
		the_resume_cord2.renderer.active = false;
		holder1.active = false;
		holder2.active = false;
		}else{
		the_resume_board.renderer.active = true;
		the_resume_cord1.renderer.active = true;
		the_resume_cord2.renderer.active = true;
		holder1.active = true;
		holder2.active = true;
		}
	// "ASAsdfD" is reset to 0 on every menu refresh; only do_Endless sets it to 1.
	PlayerPrefs.SetInt("ASAsdfD",0);	
	Dificuldade = PlayerPrefs.GetFloat("Dificulty");	
	game_final_done = PlayerPrefs.GetInt("GameFinal");
	// A QuestReturn other than -1 means do_Endless or do_Quick stashed the real save. It is copied
	// back into the save keys and then marked -1 so it is restored only once. On a fresh install
	// the missing key reads as 0, so this branch runs and writes 0 to both save keys.
	if(PlayerPrefs.GetInt("QuestReturn") != -1){
	int level = PlayerPrefs.GetInt("QuestReturn");
	int cash = PlayerPrefs.GetInt("Chapter_Time");
	Debug.Log(level);
	Debug.Log(cash);
	PlayerPrefs.SetInt("ASASASASAASD",level);
	PlayerPrefs.SetInt("ASASASASAASD1",cash);
	PlayerPrefs.SetInt("QuestReturn",-1);
	}
	cNivel = PlayerPrefs.GetInt("ASASASASAASD");
		// The quick and endless boards are shown only once "GameFinal" is 1; OnGUI uses the same
		// test for their buttons.
		if(game_final_done == 1){
		endless_normal.renderer.active = true;
		quick_normal.renderer.active = true;
		}else{
		endless_normal.renderer.active = false;
		quick_normal.renderer.active = false;
		}
	}
    /// <summary>
    /// Time.timeScale is reset to 1 so that the Time.deltaTime-driven fades, flicker and credits
    /// scroll advance in this scene.
    /// </summary>
    public void Start()
    {
        Time.timeScale = 1;

		
        // Both volumes default to 1.0 when unset. Each slider offset is the volume scaled to the
        // 219-pixel track, e.g. 0.4 gives 87.6 px.
        audio.volume = PlayerPrefs.GetFloat("Game_Volume", 1.0F);
        fakeAudio.audio.volume = PlayerPrefs.GetFloat("Sound_Volume", 1.0F);
        volumeX = fakeAudio.audio.volume * 219;
        soundX = audio.volume * 219;

	// Unlike updateMainMenu, the pending stash is restored here before can_resume is computed, so
	// the resume board reflects the restored level.
	game_final_done = PlayerPrefs.GetInt("GameFinal");
	if(PlayerPrefs.GetInt("QuestReturn") != -1){
	int level = PlayerPrefs.GetInt("QuestReturn");
	int cash = PlayerPrefs.GetInt("Chapter_Time");
	Debug.Log(level);
	Debug.Log(cash);
	PlayerPrefs.SetInt("ASASASASAASD",level);
	PlayerPrefs.SetInt("ASASASASAASD1",cash);
	PlayerPrefs.SetInt("QuestReturn",-1);
	}
		int savedLevel = PlayerPrefs.GetInt("ASASASASAASD");
		if(savedLevel > 1){
		can_resume = true;
		}else{
		can_resume = false;
		}
		if(can_resume == false){
		the_resume_board.renderer.active = false;
		the_resume_cord1.renderer.active = false;
		the_resume_cord2.renderer.active = false;
		holder1.active = false;
		holder2.active = false;
		}else{
		the_resume_board.renderer.active = true;
		the_resume_cord1.renderer.active = true;
		the_resume_cord2.renderer.active = true;
		holder1.active = true;
		holder2.active = true;
		}
	PlayerPrefs.SetInt("ASAsdfD",0);	
	Dificuldade = PlayerPrefs.GetFloat("Dificulty");	
	
    
	
	cNivel = PlayerPrefs.GetInt("ASASASASAASD");
		if(game_final_done == 1){
		endless_normal.renderer.active = true;
		quick_normal.renderer.active = true;
		}else{
		endless_normal.renderer.active = false;
		quick_normal.renderer.active = false;
		}
	}
	
	/// <summary>
	/// Runs on every GUI event but acts only while start_game is set. If a save exists, it shows a
	/// confirmation panel with back and continue; if not, it starts the fade at once. In both cases
	/// start_game stays true, so when do_Exit reaches full black it takes the new-game branch and
	/// loads the intro scene.
	/// </summary>
	public void do_Start()
    {
        if (start_game == true)
        {
        	if(can_resume == true){
        	 // OnGUI runs several events per frame, so the alpha is raised only on Repaint to
        	 // advance it once per frame. At 0.5 per second it reaches the 0.6 cap after about 1.2
        	 // s.
        	 if(Event.current.type == EventType.Repaint){alpha_color += 0.5f * Time.deltaTime;}
        	 if(alpha_color >= 0.6f){
        	 alpha_color = 0.6f;
        	 }
        	 SetGuiAlpha(alpha_color);
             GUI.DrawTexture(new Rect(0, 0, 1024, 768), black_texture_to_fade);

			SetGuiAlpha(1);
			GUI.DrawTexture(new Rect(154,96,716,556), options_window);
				SetGuiRed(0);
				SetGuiGreen(0);
				SetGuiBlue(0);
				 
				// The story text is drawn in black, and the colour is reset to white afterwards so
				// later textures are not tinted.
				GUI.skin.font = font2;
				GUI.Label(new Rect (298,208,800,100),"centuries ago"); 
				GUI.Label(new Rect (266,252,800,100),"in a cursed continent,"); 
				GUI.Label(new Rect (425,294,800,100),"surrounded by water,"); 
				GUI.Label(new Rect (298,336,800,100),"there was a sacred forest,"); 
				GUI.Label(new Rect (412,380,800,100),"and an evil pirate."); 
				
				SetGuiRed(1);
				SetGuiGreen(1);
				SetGuiBlue(1);


			

				GUI.skin.font = font1;

				// This drawn texture is later covered by the continue texture drawn at the same
				// rect.
				GUI.DrawTexture(new Rect(531,638,308,124), button_back_normal);
				int hover = 0;
				// Input.mousePosition has its origin at the bottom left, so y 24–148 matches GUI y
				// 620–744 on a 768-pixel-high screen, which overlaps the back button drawn at y
				// 638.
				if(Input.mousePosition.x >= 205 && Input.mousePosition.x <= 510 && Input.mousePosition.y >= 24 && Input.mousePosition.y <= 148)
				{
				hover = 1;
				// GetButton is true on every event while Fire1 is held, not just on the press, so
				// the click sound can repeat during a hold.
				if (Input.GetButton("Fire1"))
            		{
            			fakeAudio.audio.PlayOneShot(button_click);
            			start_game = false;
            		}
				}
				if(hover == 0){
				GUI.DrawTexture(new Rect(205,638,308,124), button_back_normal);
				}else{
				GUI.DrawTexture(new Rect(205,638,308,124), button_back_highlight);
				}
				hover = 0;
				
				if(Input.mousePosition.x >= 531 && Input.mousePosition.x <= 840 && Input.mousePosition.y >= 24 && Input.mousePosition.y <= 148)
				{
				hover = 1;
				if (Input.GetButton("Fire1"))
            		{
            			fakeAudio.audio.PlayOneShot(button_click);
            			// Clearing can_resume sends later frames into the else branch below, which
            			// keeps the fade going without redrawing this panel. The PlayerPrefs
            			// writes reset the save to level 1 with 400 and drop any stash.
            			can_resume = false;
            			if(Event.current.type == EventType.Repaint){animations_timer += Time.deltaTime;}
						game_starting_animations = 1;
			

						fade_in = true;
						alpha_color = 0;
						start_game = true;
						
						PlayerPrefs.SetInt("ASASASASAASD",1);
						PlayerPrefs.SetInt("ASASASASAASD1",400);
						PlayerPrefs.SetInt("QuestReturn",-1);
            		}
				}
				if(hover == 0){
				GUI.DrawTexture(new Rect(531,638,308,124), continue_normal);
				}else{
				GUI.DrawTexture(new Rect(531,638,308,124), continue_high);
				}
				
				
							}else{
								// With no save to lose, a new game starts without confirmation and
								// goes straight to the fade.
								if(Event.current.type == EventType.Repaint){animations_timer += Time.deltaTime;}
								game_starting_animations = 1;
			
							
								fade_in = true;}
		}
       
    }
    /// <summary>
    /// OnGUI calls this only when can_resume is true. It starts the fade, and do_Exit then loads
    /// "resume_stage" because resume_game is set.
    /// </summary>
    public void do_Resume()
    {
        if (resume_game == true)
        {
			game_starting_animations = 2;
		

			fade_in = true;
        }
    }
    /// <summary>
    /// The threshold is a random int from 0 to 39 (the upper bound is exclusive), so a new alpha
    /// arrives every 0 to 0.156 s. For example, a threshold of 30 takes 0.12 s. The alpha is a
    /// random int from 1 to 9 divided by 10, giving 0.1 to 0.9.
    /// </summary>
    public void fire_flicker()
    {
        change_fire_alpha += Time.deltaTime * 250;
        if(change_fire_alpha >= change_value)
        {
           	change_value = Random.Range(0,40);
			change_fire_alpha = 0;
			
			valor_alpha = Random.Range(1,10);
			valor_alpha = valor_alpha/10f; 
			// Color is a struct, so it is copied, changed and assigned back to the material.
			Color fireColor = fire.renderer.material.color;
			fireColor.a = valor_alpha;
			fire.renderer.material.color = fireColor;
        }

    }
    /// <summary>
    /// Hover is shown by swapping which of two objects renders. Mouse y 204–354 is GUI y 414–564,
    /// near the options button at y 426–576.
    /// </summary>
    public void mouse_options_over()
    {
        options_normal.renderer.enabled = true;
        options_over.renderer.enabled = false;
        if (Input.mousePosition.x >= 560 && Input.mousePosition.x <= 710 && Input.mousePosition.y >= 204 && Input.mousePosition.y <= 354)
        {
            options_normal.renderer.enabled = false;
            options_over.renderer.enabled = true;
        }
    }
    /// <summary>
    /// Mouse y 628–712 is GUI y 56–140, which lines up with the new game button rect at (600, 56,
    /// 240, 82).
    /// </summary>
    public void mouse_newgame_over()
    {
        new_game_Object.renderer.material.mainTexture = new_game_normal_texture;
        if (Input.mousePosition.x >= 600 && Input.mousePosition.x <= 840 && Input.mousePosition.y >= 628 && Input.mousePosition.y <= 712)
        {
           new_game_Object.renderer.material.mainTexture = new_game_highlight_texture;
        }
    }
    /// <summary>
    /// This also labels the resume board with progress. Below 7 it shows "New Mission" and the raw
    /// cNivel. From 7 up, each band of six levels is one act, and the number shown counts from 1
    /// within that act, e.g. cNivel 15 gives "Act - II World" and 3.
    /// </summary>
    public void mouse_resume_over()
    {
        resume_game_Object.renderer.material.mainTexture = resume_game_normal_texture;
	// newd starts at 0, and any cNivel with no matching case keeps it. For example, 36 or more
	// prints 0.
	int newd=0;
		if(Input.mousePosition.x >= 640 && Input.mousePosition.x <= 910 && Input.mousePosition.y >= 487 && Input.mousePosition.y <= 577)
        {
           resume_game_Object.renderer.material.mainTexture = resume_game_highlight_texture;
        }
    
		GUI.skin.font = font4;
        if( cNivel < 7)
		{
	                 GUI.Label(new Rect (679,266,300,100),"New Mission");
		GUI.Label ( new Rect (710,273,300,100),cNivel.ToString());
   		}
   		else if( 7 <= cNivel && cNivel < 13)
   		{
   					       GUI.Label(new Rect (679,266,300,100),"Act - I Scene"); newd = 0;
                  if(cNivel == 7){newd = 1;}
                  if(cNivel == 8){newd = 2;}
                  if(cNivel == 9){newd = 3;}
                  if(cNivel == 10){newd = 4;}
                  if(cNivel == 11){newd = 5;}
                  if(cNivel == 12){newd = 6;}
                   GUI.Label ( new Rect (710,273,300,100),newd.ToString());
   		}
   		else if( 13 <= cNivel && cNivel < 19)
   		{
   					        GUI.Label(new Rect (679,266,300,100),"Act - II World"); newd = 0;
                   if(cNivel == 13){newd = 1;}
                  if(cNivel == 14){newd = 2;}
                   if(cNivel == 15){newd = 3;}
                   if(cNivel == 16){newd = 4;}
                   if(cNivel == 17){newd = 5;}
                   if(cNivel == 18){newd = 6;}
                   GUI.Label ( new Rect (710,273,300,100),newd.ToString());
		
   		}
   		else if( 19 <= cNivel && cNivel < 25)
   		{
   					     

                 GUI.Label(new Rect (679,266,300,100),"Act - III World");
                   if(cNivel == 19){newd = 1;}
                  if(cNivel == 20){newd = 2;}
                  if(cNivel == 21){newd = 3;}
                  if(cNivel == 22){newd = 4;}
                  if(cNivel == 23){newd = 5;}
                  if(cNivel == 24){newd = 6;}
                   GUI.Label ( new Rect (710,273,300,100),newd.ToString());       

   		}
   		else if( 25 <= cNivel && cNivel < 30)
   		{
   					       
                 GUI.Label(new Rect (679,266,300,100),"Act - IV World");
                   if(cNivel == 25){newd = 1;}
                  if(cNivel == 26){newd = 2;}
                  if(cNivel == 27){newd = 3;}
                  if(cNivel == 28){newd = 4;}
                  if(cNivel == 29){newd = 5;}
                   GUI.Label ( new Rect (710,273,300,100),newd.ToString());      

   		}
   		else if( 30 <= cNivel)
   		{
   					   
                 GUI.Label(new Rect (679,266,300,100),"Act - V World");
                    if(cNivel == 30){newd = 1;}
                  if(cNivel == 31){newd = 2;}
                  if(cNivel == 32){newd = 3;}
                  if(cNivel == 33){newd = 4;}
                  if(cNivel == 34){newd = 5;}
                  if(cNivel == 35){newd = 6;}
	               GUI.Label ( new Rect (710,273,300,100),newd.ToString());
	               }
	}
    /// <summary>
    /// This hover test converts to GUI coordinates with 768 - y instead of testing raw mouse y,
    /// which assumes a 768-pixel-high screen. The band 293–385 matches the quick button rect in
    /// OnGUI.
    /// </summary>
    public void mouse_quickgame_over()
    {
        quick_normal.renderer.material.mainTexture = quick_normal_texture;
        if (Input.mousePosition.x >= 771 && Input.mousePosition.x <= 1024 && (768 - Input.mousePosition.y) >= 293 && (768 - Input.mousePosition.y) <= 385)
        {
           quick_normal.renderer.material.mainTexture = quick_high_texture;
        }
    }
    public void mouse_endless_over()
    {
        endless_normal.renderer.material.mainTexture = endless_normal_texture;
        // Uses the same flipped-y test, with GUI y 416–504 matching the endless button rect.
        if (Input.mousePosition.x >= 771 && Input.mousePosition.x <= 1024 && (768-Input.mousePosition.y) >= 416 && (768 - Input.mousePosition.y) <= 504)
        {
           endless_normal.renderer.material.mainTexture = endless_high_texture;
        }
    }
    public void mouse_exit_over()
    {
        exit_game_Object.renderer.material.mainTexture = exit_game_normal_texture;
        // Mouse y 26–126 is GUI y 642–742, inside the exit button at y 656–738.
        if (Input.mousePosition.x >= 15 && Input.mousePosition.x <= 155 && Input.mousePosition.y >= 26 && Input.mousePosition.y <= 126)
        {
            exit_game_Object.renderer.material.mainTexture = exit_game_highlight_texture;
        }
    }
    public void mouse_credits_over()
    {
        credits_game_Object.renderer.material.mainTexture = credits_game_normal_texture;
        // Mouse y 391–461 is GUI y 307–377, close to the credits button at y 310–380.
        if (Input.mousePosition.x >= 410 && Input.mousePosition.x <= 480 && Input.mousePosition.y >= 391 && Input.mousePosition.y <= 461)
        {
            credits_game_Object.renderer.material.mainTexture = credits_game_highlight_texture;
        }
    }
    /// <summary>
    /// OnGUI calls this every event whatever the menu state, so the difficulty shield stays
    /// clickable while panels are open. Each click steps 0.2 → 0.1 → 0 → 0.2. A stored value
    /// outside these three is left unchanged and gets no label.
    /// </summary>
    public void Dificulty_Settings()
    {
		ShieldHi.active = false;
		  // The highlight uses the flipped-y test, so it matches the 120×120 button drawn at (832,
		  // 627).
		  if(Input.mousePosition.x >= 832 && Input.mousePosition.x <= 952 && (768 - Input.mousePosition.y) >= 627 && (768 - Input.mousePosition.y) <= 747)
		  		{
		  			ShieldHi.active = true;
		  		}
		// An empty label and an empty style name make the button invisible; the shield art
		// underneath gives the visual.
		if (GUI.Button(new Rect(832,627,120,120), "", ""))
        {fakeAudio.audio.PlayOneShot(button_click);
        	Dificuldade = PlayerPrefs.GetFloat("Dificulty");
        	if(Dificuldade == 0.2f){
        	PlayerPrefs.SetFloat("Dificulty",0.1f);
        	Dificuldade = 0.1f;

        	}else if(Dificuldade == 0.1f){
        	PlayerPrefs.SetFloat("Dificulty",0);
        	Dificuldade = 0;
        	}else if(Dificuldade == 0){
        	PlayerPrefs.SetFloat("Dificulty",0.2f);
        	Dificuldade = 0.2f;
        	}
        }	
		// Reading the value back from PlayerPrefs makes the label show what was actually stored,
		// including a change made in this event.
		Dificuldade = PlayerPrefs.GetFloat("Dificulty");
        if(Dificuldade == 0.2f)
        {
            GUI.DrawTexture(new Rect(861, 693, 63, 24), casualD);
        }
        else if(Dificuldade == 0.1f)
        {
            GUI.DrawTexture(new Rect(861, 693, 63, 24), normalD);
        }
        else if(Dificuldade == 0)
        {
            GUI.DrawTexture(new Rect(861, 693, 63, 24), hardD);
        }

		
    }
    /// <summary>
    /// The order is: quick/endless buttons, difficulty, hover effects, main buttons, then the panel
    /// for whichever flag is set, then the cursor, and last the fade overlay, so the fade covers
    /// everything including the cursor.
    /// </summary>
    public void OnGUI()
    {
		
		// exit_game is part of this test, so the quick and endless buttons disappear once exit is
		// chosen.
		if(game_final_done == 1 && start_game==false && resume_game == false && exit_game==false && options_game==false && do_menu==false && credits_game==false && quick_game == false && endless_game == false){
	        if (GUI.Button(new Rect(761, 293, 254, 93), "", ""))
            {
                fakeAudio.audio.PlayOneShot(button_click);
                quick_game = true;
            }
            // Checking quick_game here keeps a single event from setting both quick_game and
            // endless_game.
            if (quick_game == false)
            {
                if (GUI.Button(new Rect(761, 416, 254, 93), "", ""))
                {
                    fakeAudio.audio.PlayOneShot(button_click);
                    endless_game = true;
                }
            }
        }
        Dificulty_Settings();
        // This hover block does not test exit_game, so the highlights keep updating during the
        // exit fade.
        if (start_game==false && resume_game == false && options_game==false && do_menu==false && credits_game==false && quick_game == false && endless_game == false)
        {
            mouse_credits_over();
            mouse_exit_over();
            if (can_resume == true)
            {
                
	            mouse_resume_over();

            }
            
            mouse_newgame_over();
        	mouse_options_over();
        	if(game_final_done == 1)
        	{
	        	mouse_quickgame_over();
	        	mouse_endless_over();
	        }
        
        }
        //The credits Button;
        if (exit_game==false && start_game==false && resume_game == false && options_game==false && do_menu==false && credits_game==false && quick_game == false && endless_game == false)
        {
            if (GUI.Button(new Rect(410, 310, 70, 70), "", ""))
            {
                credits_game = true;
                fakeAudio.audio.PlayOneShot(button_click);
            }
        }
        //The exit Button;
        if (exit_game==false && start_game==false && resume_game == false && options_game==false && do_menu==false && credits_game==false && quick_game == false && endless_game == false)
        {
            // Exit has no panel; it starts the fade directly, and do_Exit loads "Exit_The_Game" at
            // full black.
            if (GUI.Button(new Rect(15, 656, 140, 82), "", ""))
            {
                exit_game = true;
                fade_in = true;
                fakeAudio.audio.PlayOneShot(button_click);
            }
        }


        //The new game Button
        if (start_game==false && resume_game == false && exit_game==false && options_game==false && do_menu==false && credits_game==false && quick_game == false && endless_game == false)
        {
            if (GUI.Button(new Rect(600, 56, 240, 82), "", ""))
            {
                start_game = true;
                fakeAudio.audio.PlayOneShot(button_click);
            }
        }
        
        
        //The resume Button
        if (can_resume == true)
        {
            if (start_game == false && resume_game == false && exit_game == false && options_game == false && do_menu == false && credits_game == false && quick_game == false && endless_game == false)
            {
                if (GUI.Button(new Rect(640, 186, 270, 82), "", ""))
                {
                    resume_game = true;
                    fakeAudio.audio.PlayOneShot(button_click);
                }
            }
        }
        //The options Button;
        if (options_game==false && start_game==false && resume_game == false && exit_game==false && do_menu==false && credits_game==false && quick_game == false && endless_game == false)
        {
            if (GUI.Button(new Rect(560, 426, 150, 150), "", ""))
            {
                options_game = true;
                fakeAudio.audio.PlayOneShot(button_click);
            }
        }
        
        
	
		// do_Start checks start_game itself, so it is called unconditionally.
		do_Start();
        if(can_resume == true){do_Resume();}
        if(quick_game == true){do_Quick();}
        if(endless_game == true){do_Endless();}
        if(options_game == true){do_Options();}
       if (credits_game == true) {do_Credits();}
       if(do_menu == true){Back_to_Menu();}
       
        

		
		
		// Full opacity is restored so the cursor is never drawn with a panel's leftover alpha.
		SetGuiAlpha(1);
		render_cursor();
	
		
		// The fade is drawn last so the black overlay sits over every other GUI element.
		if(fade_in == true){
		do_Exit();
		}

    }
	/// <summary>
	/// This throttles the slider click: timerClick stays 1 for 0.6 s after a sound, so dragging a
	/// slider produces at most one click per 0.6 s. It is started by name from do_Options.
	/// </summary>
	public IEnumerator PlayClick() {

		if (timerClick==0)
		{
		timerClick = 1;
		fakeAudio.audio.PlayOneShot(button_click);
		yield return new WaitForSeconds(0.6f);
		timerClick=0;
			
		}

		
	}
	public int timerClick=0;
	/// <summary>
	/// This fades to full black, then stashes the current save, writes level 45 with 8000 and loads
	/// "Game_Final". The scene loads only once alpha_color passes 1, about 2 s at 0.5 per second.
	/// </summary>
	public void do_Endless()
	{
		PlayerPrefs.SetInt("ASAsdfD",1);
		PlayerPrefs.SetFloat("Ending",0);
		if(Event.current.type == EventType.Repaint){alpha_color += 0.5f * Time.deltaTime;}
		
		if(alpha_color > 1f){
		alpha_color = 1f;
		
		// The save is stashed only when no stash is pending, so a second mini-game run does not
		// overwrite the real save with mini-game values. Start, updateMainMenu and do_Exit restore
		// it later.
		int oldnum = PlayerPrefs.GetInt("QuestReturn");
		if (oldnum == -1){
		int level = PlayerPrefs.GetInt("ASASASASAASD");
		int cash = PlayerPrefs.GetInt("ASASASASAASD1");
		PlayerPrefs.SetInt("QuestReturn",level);
		PlayerPrefs.SetInt("Chapter_Time",cash);
		
		}
        PlayerPrefs.SetInt("ASASASASAASD",45);
			PlayerPrefs.SetInt("ASASASASAASD1",8000);
		
		 Application.LoadLevel("Game_Final");
		}
		
		
		
		GUI.skin.font = font3;
		SetGuiAlpha(alpha_color);
		GUI.DrawTexture(new Rect(0, 0, 1024, 768), black_texture_to_fade);
		SetGuiAlpha(1);
	}
	/// <summary>
	/// Draws a six-scene picker over a dimmed background. The selected scene gets the highlighted
	/// frame and a label. Continue writes the chosen start level and loads "Game_Final": scene 1
	/// writes 1 and 400; 2 writes 7 and 2000; 3, 4, 5 and 6 write 13, 19, 25 and 30 with 3000.
	/// These are the first levels of the acts shown in mouse_resume_over.
	/// </summary>
	public void do_Quick()
	{
		
		if(Event.current.type == EventType.Repaint){alpha_color += 0.5f * Time.deltaTime;}
		if (alpha_color >= 0.6f)
		{
			alpha_color = 0.6f;
		}

		GUI.skin.font = font3;
        SetGuiAlpha(alpha_color);
        GUI.DrawTexture(new Rect(0, 0, 1024, 768), black_texture_to_fade);

        SetGuiAlpha(1);
        GUI.DrawTexture(new Rect(154,96,716,556), options_window);
         
        GUI.DrawTexture(new Rect(256,177,170,132), scene1);
        GUI.DrawTexture(new Rect(440,177,170,132), scene2);
        GUI.DrawTexture(new Rect(625,177,170,132), scene3);
        GUI.DrawTexture(new Rect(256,325,170,132), scene4);
        GUI.DrawTexture(new Rect(440,325,170,132), scene5);
        GUI.DrawTexture(new Rect(625,325,170,132), scene6);
        
        if(scenario_selected == 1){
        
        	GUI.DrawTexture(new Rect(251,172,180,143), frame_high);
        	GUI.skin.font = font3;
            SetGuiRed(0);
            SetGuiGreen(0);
            SetGuiBlue(0);

            GUI.Label(new Rect(360, 478, 800, 100), "completed");	 
         	 SetGuiRed(1);
            SetGuiGreen(1);
            SetGuiBlue(1);

        }else{GUI.DrawTexture(new Rect(251,172,180,143), frame_normal);}
        if(scenario_selected == 2){
        
        GUI.DrawTexture(new Rect(435,172,180,143), frame_high);
        	GUI.skin.font = font3;
            SetGuiRed(0);
            SetGuiGreen(0);
            SetGuiBlue(0);

            GUI.Label(new Rect(375, 478, 800, 100), "completed");	 
         	 SetGuiRed(1);
            SetGuiGreen(1);
            SetGuiBlue(1);

        }else{GUI.DrawTexture(new Rect(435,172,180,143), frame_normal);}
        
        if(scenario_selected == 3){
        
        GUI.DrawTexture(new Rect(619,172,180,143), frame_high);
        	GUI.skin.font = font3;
            SetGuiRed(0);
            SetGuiGreen(0);
            SetGuiBlue(0);

            GUI.Label(new Rect(280, 478, 800, 100), "completed");	 
         	 SetGuiRed(1);
            SetGuiGreen(1);
            SetGuiBlue(1);

        }else{GUI.DrawTexture(new Rect(619,172,180,143), frame_normal);}
        if(scenario_selected == 4){
        
        GUI.DrawTexture(new Rect(251,321,180,143), frame_high);
        	GUI.skin.font = font3;
            SetGuiRed(0);
            SetGuiGreen(0);
            SetGuiBlue(0);

            GUI.Label(new Rect(315, 478, 800, 100), "completed");	 
         	 SetGuiRed(1);
            SetGuiGreen(1);
            SetGuiBlue(1);

        }else{GUI.DrawTexture(new Rect(251,321,180,143), frame_normal);}
        if(scenario_selected == 5){
        
        GUI.DrawTexture(new Rect(435,321,180,143), frame_high);
        	GUI.skin.font = font3;
            SetGuiRed(0);
            SetGuiGreen(0);
            SetGuiBlue(0);

            GUI.Label(new Rect(354, 478, 800, 100), "completed");	 
         	 SetGuiRed(1);
            SetGuiGreen(1);
            SetGuiBlue(1);

        }else{GUI.DrawTexture(new Rect(435,321,180,143), frame_normal);}
        if(scenario_selected == 6){
        
        GUI.DrawTexture(new Rect(619,321,180,143), frame_high);
        	GUI.skin.font = font3;
            SetGuiRed(0);
            SetGuiGreen(0);
            SetGuiBlue(0);

            GUI.Label(new Rect(375, 478, 800, 100), "completed");	 
         	 SetGuiRed(1);
            SetGuiGreen(1);
            SetGuiBlue(1);

        }else{GUI.DrawTexture(new Rect(619,321,180,143), frame_normal);}
        
        // The invisible buttons use the same rects as the frames. A click changes the selection,
        // and the highlight moves on the next repaint.
        if (GUI.Button(new Rect(251,172,180,143), "", ""))
            {
            fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 1;
            }
		if (GUI.Button(new Rect(435,172,180,143), "", ""))
            {
            fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 2;
            }
        if (GUI.Button(new Rect(619,172,180,143), "", ""))
            {
            fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 3;
            }
		if (GUI.Button(new Rect(251,321,180,143), "", ""))
            {
            fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 4;
            }
		if (GUI.Button(new Rect(435,321,180,143), "", ""))
            {
            fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 5;
            }
        if (GUI.Button(new Rect(619,321,180,143), "", ""))
            {
            fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 6;
            }

			GUI.DrawTexture(new Rect(531,638,308,124), button_back_normal);
				int hover = 0;
				if(Input.mousePosition.x >= 205 && Input.mousePosition.x <= 510 && Input.mousePosition.y >= 24 && Input.mousePosition.y <= 148)
				{
				hover = 1;
				if (Input.GetButton("Fire1"))
            		{
            			fakeAudio.audio.PlayOneShot(button_click);
            			// Back only clears quick_game and does not set do_menu, so the panel
            			// disappears without the Back_to_Menu fade and alpha_color keeps its
            			// value.
            			quick_game = false;
            		}
				}
				if(hover == 0){
				GUI.DrawTexture(new Rect(205,638,308,124), button_back_normal);
				}else{
				GUI.DrawTexture(new Rect(205,638,308,124), button_back_highlight);
				}
				hover = 0;
				
				if(Input.mousePosition.x >= 531 && Input.mousePosition.x <= 840 && Input.mousePosition.y >= 24 && Input.mousePosition.y <= 148)
				{
				hover = 1;
				if (Input.GetButton("Fire1"))
            		{
            			fakeAudio.audio.PlayOneShot(button_click);
            			// Each branch stashes the real save if none is pending, writes that
            			// scene's start values, sets "QuestLevel" to 1 and loads "Game_Final"
            			// within the same event.
            			PlayerPrefs.SetInt("ASAsdfD",0);
						fade_in = true;
						if(scenario_selected == 1){
							int oldnum = PlayerPrefs.GetInt("QuestReturn");
							if (oldnum == -1){
							int level = PlayerPrefs.GetInt("ASASASASAASD");
							int cash = PlayerPrefs.GetInt("ASASASASAASD1");
							PlayerPrefs.SetInt("QuestReturn",level);
							PlayerPrefs.SetInt("Chapter_Time",cash);
							
							}
							PlayerPrefs.SetInt("ASASASASAASD",1);
							PlayerPrefs.SetInt("ASASASASAASD1",400);
							PlayerPrefs.SetInt("QuestLevel",1);
							Application.LoadLevel("Game_Final");
						}else
						if(scenario_selected == 2)
						{
							int oldnum = PlayerPrefs.GetInt("QuestReturn");
							if (oldnum == -1){
							int level = PlayerPrefs.GetInt("ASASASASAASD");
							int cash = PlayerPrefs.GetInt("ASASASASAASD1");
							PlayerPrefs.SetInt("QuestReturn",level);
							PlayerPrefs.SetInt("Chapter_Time",cash);
							
							}
							PlayerPrefs.SetInt("ASASASASAASD",7);
							PlayerPrefs.SetInt("ASASASASAASD1",2000);
							PlayerPrefs.SetInt("QuestLevel",1);
							Application.LoadLevel("Game_Final");
						}else
						if(scenario_selected == 3)
						{
							int oldnum = PlayerPrefs.GetInt("QuestReturn");
							if (oldnum == -1){
							int level = PlayerPrefs.GetInt("ASASASASAASD");
							int cash = PlayerPrefs.GetInt("ASASASASAASD1");
							PlayerPrefs.SetInt("QuestReturn",level);
							PlayerPrefs.SetInt("Chapter_Time",cash);
							
							}
							PlayerPrefs.SetInt("ASASASASAASD",13);
							PlayerPrefs.SetInt("ASASASASAASD1",3000);
							PlayerPrefs.SetInt("QuestLevel",1);
							Application.LoadLevel("Game_Final");
						}else
						if(scenario_selected == 4)
						{
							int oldnum = PlayerPrefs.GetInt("QuestReturn");
							if (oldnum == -1){
							int level = PlayerPrefs.GetInt("ASASASASAASD");
							int cash = PlayerPrefs.GetInt("ASASASASAASD1");
							PlayerPrefs.SetInt("QuestReturn",level);
							PlayerPrefs.SetInt("Chapter_Time",cash);
							
							}
							PlayerPrefs.SetInt("ASASASASAASD",19);
							PlayerPrefs.SetInt("ASASASASAASD1",3000);
							PlayerPrefs.SetInt("QuestLevel",1);
							Application.LoadLevel("Game_Final");
						}else
						if(scenario_selected == 5)
						{
							int oldnum = PlayerPrefs.GetInt("QuestReturn");
							if (oldnum == -1){
							int level = PlayerPrefs.GetInt("ASASASASAASD");
							int cash = PlayerPrefs.GetInt("ASASASASAASD1");
							PlayerPrefs.SetInt("QuestReturn",level);
							PlayerPrefs.SetInt("Chapter_Time",cash);
							
							}
							PlayerPrefs.SetInt("ASASASASAASD",25);
							PlayerPrefs.SetInt("ASASASASAASD1",3000);
							PlayerPrefs.SetInt("QuestLevel",1);
							Application.LoadLevel("Game_Final");
						}else
						if(scenario_selected == 6)
						{
							int oldnum = PlayerPrefs.GetInt("QuestReturn");
							if (oldnum == -1){
							int level = PlayerPrefs.GetInt("ASASASASAASD");
							int cash = PlayerPrefs.GetInt("ASASASASAASD1");
							PlayerPrefs.SetInt("QuestReturn",level);
							PlayerPrefs.SetInt("Chapter_Time",cash);
							
							}
							PlayerPrefs.SetInt("ASASASASAASD",30);
							PlayerPrefs.SetInt("ASASASASAASD1",3000);
							PlayerPrefs.SetInt("QuestLevel",1);
							Application.LoadLevel("Game_Final");
						}
            		}
				}
				if(hover == 0){
				GUI.DrawTexture(new Rect(531,638,308,124), continue_normal);
				}else{
				GUI.DrawTexture(new Rect(531,638,308,124), continue_high);
				}
		
        
	}
    /// <summary>
    /// Draws the options panel over a dimmed background, with two volume sliders and a fullscreen
    /// checkbox. The back texture here only changes on hover; leaving the panel is handled by the
    /// invisible button at the end.
    /// </summary>
    public void do_Options()
    {

		if(Event.current.type == EventType.Repaint){alpha_color += 0.5f * Time.deltaTime;}
		if (alpha_color >= 0.6f)
		{
			alpha_color = 0.6f;
		}

		GUI.skin.font = font3;
        SetGuiAlpha(alpha_color);
        GUI.DrawTexture(new Rect(0, 0, 1024, 768), black_texture_to_fade);

        SetGuiAlpha(1);
        GUI.DrawTexture(new Rect(154,96,716,556), options_window);

			GUI.skin.font = font1;

			GUI.DrawTexture(new Rect(354,638,308,124), button_back_normal);
				  int hover = 0;
				if(Input.mousePosition.x >= 354 && Input.mousePosition.x <= 662 && Input.mousePosition.y >= 24 && Input.mousePosition.y <= 148)
				{
				hover = 1;
				}
				if(hover == 0){
				GUI.DrawTexture(new Rect(354,638,308,124), button_back_normal);
				}else{
				GUI.DrawTexture(new Rect(354,638,308,124), button_back_highlight);
				}
				
				



			color_Black();
			
			GUI.Label(new Rect(262, 174, 800, 100), c.cu(1381214878));
			GUI.Label(new Rect(262, 316, 800, 100), c.cu(1381214851));
			GUI.Label(new Rect(262, 499, 800, 100), c.cu(1381214896));
			
			color_White();


			

			
			
			GUI.DrawTexture(new Rect(423, 259, 291, 35), slider);
			GUI.DrawTexture(new Rect(423, 405, 291, 35), slider);
				  GUI.DrawTexture(new Rect(646, 495, 80, 82), empty_checkbox);
				// The dagger mark is drawn over the empty box only while the game is fullscreen.
				if(Screen.fullScreen == true){GUI.DrawTexture(new Rect(638, 492, 93, 78), dagger_checkbox);}
       			// Clicking toggles fullscreen at a fixed 1024×768 and stores the new state as 1 or
       			// 0 under "FullscreenD".
       			if(GUI.Button(new Rect(639, 487, 93, 93), "", "")){
       			bool fullscreen_on = !Screen.fullScreen;
       			Screen.fullScreen = fullscreen_on;
       			Screen.SetResolution(1024, 768, fullscreen_on);
       			
       			int adsdfg = 0;
       			if(fullscreen_on == true){
       			adsdfg = 1;
       			}else{
       			adsdfg = 0;
       			}
       			PlayerPrefs.SetInt("FullscreenD",adsdfg);
       			
       			fakeAudio.audio.PlayOneShot(button_click);}	
       			
       		
       		// Each knob is drawn at the track start (443) plus its offset.
       		GUI.DrawTexture(new Rect(443 + volumeX, 224, 35, 90), bar_to_slide);
       		GUI.DrawTexture(new Rect(443 + soundX, 370, 35, 90), bar_to_slide);
       		
       		// While Fire1 is held within 60 px of a knob and inside its row, the knob follows the
       		// pointer. Mouse y 454–544 is GUI y 224–314, the first knob's row. Subtracting 459
       		// (443 plus about half the 35-pixel knob) centres the knob on the pointer; for
       		// example, mouse x 568 gives 109 px and a volume of about 0.50.
       		if (Input.GetButton("Fire1"))
            		{
            		if (Input.mousePosition.x >= 443 + volumeX - 60 && Input.mousePosition.x <= 478 + volumeX + 60 && Input.mousePosition.y >= 454 && Input.mousePosition.y <= 544)
       			{
       				
       				volumeX = Input.mousePosition.x - 459;
       				
       				if(volumeX <= 0){volumeX = 0;}
       				if(volumeX >= 219){volumeX = 219;}
       				
       				float volume = 0;
       				
       				volume = volumeX / 219;
       				
       				fakeAudio.audio.volume = volume;
       				
					PlayerPrefs.SetFloat("Sound_Volume", volume);
					// The drag fires on every event while the button is held, so the click sound
					// goes through PlayClick's 0.6 s gate.
					StartCoroutine
					("PlayClick");

					
					}
       			// The second row is mouse y 308–398, or GUI y 370–460. It drives this object's own
       			// audio, saved as "Game_Volume", matching how Start derives soundX.
       			if (Input.mousePosition.x >= 443 + soundX - 60 && Input.mousePosition.x <= 478 + soundX + 60 && Input.mousePosition.y >= 308 && Input.mousePosition.y <= 398)
       			{
       				soundX = Input.mousePosition.x - 459;
       				
       				if(soundX <= 0){soundX = 0;}
       				if(soundX >= 219){soundX = 219;}
       				
       				float volume = 0;
       				
       				volume = soundX / 219;
       				
       				audio.volume = volume;
       				PlayerPrefs.SetFloat("Game_Volume", volume);
					}
					}
       		
// Back sets do_menu, so Back_to_Menu fades the dim overlay out before the main buttons come back.
if (GUI.Button(new Rect(379,656,260,82), "", ""))
       			{
       				fakeAudio.audio.PlayOneShot(button_click);
       				do_menu = true;
       				options_game = false;

       			}
       			
		
	}
    /// <summary>
    /// Only the RGB channels change, so any alpha set earlier is kept.
    /// </summary>
    public void color_Black()
    {
        SetGuiRed(0);
        SetGuiGreen(0);
        SetGuiBlue(0);
    }
    public void color_White()
    {
        SetGuiRed(1);
        SetGuiGreen(1);
        SetGuiBlue(1);
    }
    /// <summary>
    /// GUI.color is a struct property, so it is read, changed and written back. Each of these
    /// helpers changes one channel and leaves the rest.
    /// </summary>
    void SetGuiAlpha(float value)
    {
        Color guiColor = GUI.color;
        guiColor.a = value;
        GUI.color = guiColor;
    }
    void SetGuiRed(float value)
    {
        Color guiColor = GUI.color;
        guiColor.r = value;
        GUI.color = guiColor;
    }
    void SetGuiGreen(float value)
    {
        Color guiColor = GUI.color;
        guiColor.g = value;
        GUI.color = guiColor;
    }
    void SetGuiBlue(float value)
    {
        Color guiColor = GUI.color;
        guiColor.b = value;
        GUI.color = guiColor;
    }
    /// <summary>
    /// Draws one scrolling credit line at Y = yoriginal - y4, but only inside the band from 151 to
    /// 571. It fades in over 546–570 and out over 152–161. Between those bands the alpha is not set
    /// here, so callers set it to 1 before each call. Example: yoriginal 571 and y4 10 give 561,
    /// drawn at alpha 0.4.
    /// </summary>
    public void Print_Credit(int x1, int y4, int yoriginal, string texto){
    					
			int labelY = yoriginal - y4;
			valorY = labelY;
              if(labelY <= 571 && labelY >= 151)
              {
	          if (labelY >= 570) { SetGuiAlpha(0); } else if (labelY >= 567 && labelY < 570) { SetGuiAlpha(0.1f); } else if (labelY >= 564 && labelY < 567) { SetGuiAlpha(0.2f); } else if (labelY >= 562 && labelY < 564) { SetGuiAlpha(0.3f); } else if (labelY >= 560 && labelY < 562) { SetGuiAlpha(0.4f); } else if (labelY >= 558 && labelY < 560) { SetGuiAlpha(0.5f); } else if (labelY >= 556 && labelY < 558) { SetGuiAlpha(0.6f); } else if (labelY >= 552 && labelY < 556) { SetGuiAlpha(0.7f); } else if (labelY >= 550 && labelY < 552) { SetGuiAlpha(0.8f); } else if (labelY >= 548 && labelY < 550) { SetGuiAlpha(0.9f); } else if (labelY >= 546 && labelY < 548) { SetGuiAlpha(1); }

	          if (labelY <= 161 && labelY > 160) { SetGuiAlpha(0.9f); } else if (labelY <= 160 && labelY > 159) { SetGuiAlpha(0.8f); } else if (labelY <= 159 && labelY > 158) { SetGuiAlpha(0.7f); } else if (labelY <= 158 && labelY > 157) { SetGuiAlpha(0.6f); } else if (labelY <= 157 && labelY > 156) { SetGuiAlpha(0.5f); } else if (labelY <= 156 && labelY > 155) { SetGuiAlpha(0.4f); } else if (labelY <= 155 && labelY > 154) { SetGuiAlpha(0.3f); } else if (labelY <= 154 && labelY > 153) { SetGuiAlpha(0.2f); } else if (labelY <= 153 && labelY > 152) { SetGuiAlpha(0.1f); } else if (labelY <= 152) { SetGuiAlpha(0); }
              
              // Lines whose alpha came out as 0 are skipped rather than drawn invisibly.
              if (GUI.color.a > 0)
              {
                  GUI.Label(new Rect(x1, labelY, 800, 100), texto);
              }
              
              }
              
    }
    /// <summary>
    /// Scrolls the credits at 10 px per second (1 px per 0.1 s of Repaint time). A first block is
    /// drawn in black with font2, and a second in dark grey with font1; comeca_em shifts most lines
    /// down by 160. The last line starts at 1889, is at 151 when y1 is 1738, and is gone when y1
    /// wraps to 0 at 1740.
    /// </summary>
    public void DoCreditsScroll()
    {
        int comeca_em = 160;
        SetGuiRed(0);
        SetGuiGreen(0);
        SetGuiBlue(0);

        GUI.skin.font = font2;

        //general settings
        if(Event.current.type == EventType.Repaint){time_to_move += Time.deltaTime;}
        if(time_to_move >= 0.1f)
        {
        	time_to_move = 0;
            y1 += 1;
        }

		  SetGuiAlpha(1);
                                                                            Print_Credit(441, y1, 571, c.cu(1381214933));
        SetGuiAlpha(1);                                                     Print_Credit(416, y1,571+ comeca_em, c.cu(1381214918));
        SetGuiAlpha(1);                                                     Print_Credit(375, y1,760+ comeca_em, c.cu(1381214964));
        SetGuiAlpha(1);                                                     Print_Credit(335, y1,889+ comeca_em, c.cu(1381214749));
        SetGuiAlpha(1);                                                     Print_Credit(471, y1,1018+ comeca_em, c.cu(1381214776));
        SetGuiAlpha(1);                                                     Print_Credit(450, y1,1267+ comeca_em, c.cu(1381214774));
        SetGuiAlpha(1);                                                     Print_Credit(440, y1,1546+ comeca_em, c.cu(1381214754));
        SetGuiAlpha(1);                                                     Print_Credit(411, y1,1675+ comeca_em, c.cu(1381214814));
        
          // The second block uses a 0.3 grey, and full white is restored after it so later GUI is
          // not tinted.
          SetGuiAlpha(1);
          SetGuiRed(0.3f);
          SetGuiGreen(0.3f);
          SetGuiBlue(0.3f);
          GUI.skin.font = font1;
        SetGuiAlpha(1);                                                     Print_Credit(412, y1, 625, c.cu(1381214797));
        SetGuiAlpha(1);                                                     Print_Credit(400, y1, 655, c.cu(1381214832));
        SetGuiAlpha(1);                                                     Print_Credit(412, y1, 625 + comeca_em, c.cu(1381214797));
        SetGuiAlpha(1);                                                     Print_Credit(400, y1, 655+ comeca_em, c.cu(1381214832));
        SetGuiAlpha(1);                                                     Print_Credit(419, y1, 685+ comeca_em, c.cu(1381215129));
        SetGuiAlpha(1);                                                     Print_Credit(412, y1, 814+ comeca_em, c.cu(1381214797));
        SetGuiAlpha(1);                                                     Print_Credit(400, y1, 943+ comeca_em, c.cu(1381214832));
        SetGuiAlpha(1);                                                     Print_Credit(416, y1, 1072+ comeca_em, c.cu(1381215118));
        SetGuiAlpha(1);                                                     Print_Credit(400, y1, 1102+ comeca_em, c.cu(1381215155));
        SetGuiAlpha(1);                                                     Print_Credit(380, y1, 1132+ comeca_em, c.cu(1381215141));
        SetGuiAlpha(1);                                                     Print_Credit(426, y1, 1162+ comeca_em, c.cu(1381215171));
        SetGuiAlpha(1);                                                     Print_Credit(412, y1, 1192+ comeca_em, c.cu(1381215129));
        SetGuiAlpha(1);                                                     Print_Credit(385, y1, 1321+ comeca_em, c.cu(1381215217));
        SetGuiAlpha(1);                                                     Print_Credit(387, y1, 1351+ comeca_em, c.cu(1381215001));
        SetGuiAlpha(1);                                                     Print_Credit(407, y1, 1381+ comeca_em, c.cu(1381214983));
        SetGuiAlpha(1);                                                     Print_Credit(427, y1, 1411+ comeca_em, c.cu(1381215018));
        SetGuiAlpha(1);                                                     Print_Credit(420, y1, 1441+ comeca_em, c.cu(1381215071));
        SetGuiAlpha(1);                                                     Print_Credit(373, y1, 1471+ comeca_em, c.cu(1381215053));
        SetGuiAlpha(1);                                                     Print_Credit(410, y1, 1600+ comeca_em, c.cu(1381215082));
        SetGuiAlpha(1);                                                     Print_Credit(435, y1, 1729+ comeca_em, c.cu(1381214360));
        SetGuiAlpha(1);
        SetGuiRed(1);
        SetGuiGreen(1);
        SetGuiBlue(1);
		

			
			
              
		
			
			if(y1 >= 1740)
			{
			y1 = 0;
			}
    }
    /// <summary>
    /// Same dimmed window as options, with the credits scroll inside. Back clears credits_game,
    /// sets do_menu for the fade-out and resets y1 so the next visit starts from the top.
    /// </summary>
    public void do_Credits()
    {

		if(Event.current.type == EventType.Repaint){alpha_color += 0.5f * Time.deltaTime;}
		if (alpha_color >= 0.6f)
		{
			alpha_color = 0.6f;
		}

		GUI.skin.font = font3;
        SetGuiAlpha(alpha_color);
        GUI.DrawTexture(new Rect(0, 0, 1024, 768), black_texture_to_fade);

        SetGuiAlpha(1);
        GUI.DrawTexture(new Rect(154,96,716,556), options_window);

			GUI.skin.font = font1;

			GUI.DrawTexture(new Rect(354,638,308,124), button_back_normal);
				int hover = 0;
				if(Input.mousePosition.x >= 354 && Input.mousePosition.x <= 662 && Input.mousePosition.y >= 24 && Input.mousePosition.y <= 148)
				{
				hover = 1;
				}
				if(hover == 0){
				GUI.DrawTexture(new Rect(354,638,308,124), button_back_normal);
				}else{
				GUI.DrawTexture(new Rect(354,638,308,124), button_back_highlight);
				}
				
				DoCreditsScroll();



        if (GUI.Button(new Rect(379,656,260,82), "", ""))
        {do_menu = true;
            credits_game = false;
            y1 = 0;
        	fakeAudio.audio.PlayOneShot(button_click);
		}
	}
    /// <summary>
    /// Lowers the overlay at 0.5 per second, e.g. from 0.6 to 0 in about 1.2 s. Once it passes
    /// below 0, it clamps to 0 and clears do_menu, which makes the main buttons available again.
    /// </summary>
    public void Back_to_Menu()
    {
    	if(Event.current.type == EventType.Repaint){alpha_color -= 0.5f * Time.deltaTime;}
		if(alpha_color < 0){
		alpha_color = 0;
		do_menu = false;
		}
		SetGuiAlpha(alpha_color);
		GUI.DrawTexture(new Rect(0, 0, 1024, 768), black_texture_to_fade);
		SetGuiAlpha(1);
	}
    /// <summary>
    /// The alpha rises without a cap, and once it reaches 1 the scene to load is chosen by flag.
    /// Exit loads "Exit_The_Game". New game resets the save to level 1 with 400, clears the quest
    /// keys and loads "Intro_The_Game". Resume loads "resume_stage", first restoring any stash when
    /// "GameFinal" is 1.
    /// </summary>
    public void do_Exit()
    {
    // Comparing a flag with this constant true is the same as testing the flag itself.
    bool dosomething = true;

    	
		
    	if(Event.current.type == EventType.Repaint){alpha_color += 0.5f * Time.deltaTime;}
		
		SetGuiAlpha(alpha_color);
		GUI.DrawTexture(new Rect(0, 0, 1024, 768), black_texture_to_fade);
		SetGuiAlpha(1);

		if(alpha_color >= 1f){
			if(exit_game == dosomething){Application.LoadLevel("Exit_The_Game");}
			if(start_game == dosomething){
				PlayerPrefs.SetInt("ASASASASAASD",1);
				PlayerPrefs.SetInt("ASASASASAASD1",400);
					PlayerPrefs.SetInt("ASAsdfD",0);
					PlayerPrefs.SetInt("QuestLevel",0);
					PlayerPrefs.SetInt("QuestReturn",-1);
				
				Application.LoadLevel("Intro_The_Game");
				}
			else if(resume_game == dosomething){
			PlayerPrefs.SetInt("ASAsdfD",0);
			if(game_final_done == 1) // force at minigames
			{
				PlayerPrefs.SetInt("QuestLevel",0);
				int oldnum = PlayerPrefs.GetInt("QuestReturn");
				// The stash is restored only when one is pending, and it is then marked -1, the
				// same as in Start.
				if (oldnum != -1){
				int level = PlayerPrefs.GetInt("QuestReturn");
				int cash = PlayerPrefs.GetInt("Chapter_Time");
				Debug.Log(level);
				Debug.Log(cash);
				PlayerPrefs.SetInt("ASASASASAASD",level);
				PlayerPrefs.SetInt("ASASASASAASD1",cash);
				PlayerPrefs.SetInt("QuestReturn",-1);
				
				}
			}
			
			
			
			Application.LoadLevel("resume_stage");
			}
		}
    	
    }
    /// <summary>
    /// Hides the system cursor on every GUI event and draws a 41×41 texture instead. The pointer's
    /// y is flipped with Screen.height because Input.mousePosition counts up from the bottom while
    /// GUI counts down from the top.
    /// </summary>
    public void render_cursor()
    {
        Screen.showCursor = false;
        GUI.DrawTexture(new Rect(Input.mousePosition.x,Screen.height -  Input.mousePosition.y, 41, 41), gameCursor);
    }
}
