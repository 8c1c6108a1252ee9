/*
 * Holds the state of the ingame_buttons component: references to scene objects, prefabs, textures,
 * fonts, audio clips, a camera and transforms, alongside plain int, float and bool values. Every
 * field is public and of a type Unity serializes, so each one shows in the Inspector, and whatever
 * is set there is saved with the scene or prefab and restored before Awake runs. No field has an
 * initializer, so a value not set in the Inspector starts as null for references, 0 for numbers
 * and false for bools. Renaming a field drops its saved Inspector value in existing scenes and
 * prefabs unless the old name is kept through FormerlySerializedAs.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

[Serializable]
public partial class ingame_buttons : MonoBehaviour
{
    /// <summary>
    /// The six grid*_game references are numbered 1 to 6 with no gaps. Like every GameObject field
    /// here, one left unassigned stays null, and Unity's overloaded equality also reports a
    /// destroyed object as null.
    /// </summary>
    public GameObject grid1_game;
    public GameObject grid2_game;
    public GameObject grid3_game;
    public GameObject grid4_game;
    public GameObject grid5_game;
    public GameObject grid6_game;

    /// <summary>
    /// Both floats start at 0 unless set in the Inspector. An initializer added to this declaration
    /// later would not change instances that already have a saved value.
    /// </summary>
    public float Dificuldade;
    public float Timer_Addon;

    public int NoRender;
    public Texture2D RED_TEX;

    public Texture2D Achievement_unlock;
    public AudioClip achiev_sound;

    public AudioClip victory_tune;
    public AudioClip defeat_tune;

    /// <summary>
    /// Six music clips numbered 1 to 6. An AudioClip is only sound data and is heard when handed to
    /// an AudioSource.
    /// </summary>
    public AudioClip music1;
    public AudioClip music2;
    public AudioClip music3;
    public AudioClip music4;
    public AudioClip music5;
    public AudioClip music6;

    public AudioClip minigame_music;
    public AudioClip horses_sound;

    public Texture2D VICTORY;
    public Texture2D DEFEAT;

    public GameObject minigame_fundo31;
    public GameObject minigame_fundo32;

    /// <summary>
    /// Orc references come as two left and two right entries.
    /// </summary>
    public GameObject orc_left1;
    public GameObject orc_left2;
    public GameObject orc_right1;
    public GameObject orc_right2;

    public Texture2D rock_cross;
    public Texture2D arrow_leftM;
    public Texture2D arrow_rightM;
    public Texture2D arrow_upM;
    public Texture2D arrow_dnM;

    /// <summary>
    /// cogumelo1 to cogumelo11 are eleven separate fields rather than an array, so code can reach
    /// them only by naming each one, and a twelfth would need a new field and a new Inspector slot.
    /// </summary>
    public GameObject ourBarrelGuy;
    public GameObject cogumelo1;
    public GameObject cogumelo2;
    public GameObject cogumelo3;
    public GameObject cogumelo4;
    public GameObject cogumelo5;
    public GameObject cogumelo6;
    public GameObject cogumelo7;
    public GameObject cogumelo8;
    public GameObject cogumelo9;
    public GameObject cogumelo10;
    public GameObject cogumelo11;

    public Texture2D ScoreTable2;
    public GameObject theCamera;

    /// <summary>
    /// Five anvil references, numbered anvil1 to anvil5.
    /// </summary>
    public GameObject anvil1;
    public GameObject anvil2;
    public GameObject anvil3;
    public GameObject anvil4;
    public GameObject anvil5;

    public GameObject minigame1;
    public GameObject bottom_mini2;
    public GameObject fundo_mini2;
    public GameObject top_mini2;

    public int mini_Game_Type;

    public GameObject orc_wack_mole;
    public GameObject knight_wack_mole;


    public AudioClip chain_roll;
    public AudioClip anvil_impact;

    public GameObject instantiate_fire;
    public GameObject morreu;
    public GameObject audio2;

    public int AAX1;
    public int AAX2;

    // character cannon

    public Texture2D tower_Cursor;
    public Texture2D tutPage;

    public Font myFont;
    public Font myFont2;
    public Font myFont3;
    public Font myFont4;
    public Font myFont6;

    public Texture2D myBlack;

    public Texture2D infinite_sign;

    public Texture2D gameCursor; // custom mouse cursor

    // buttons

    public GameObject holder1;
    public GameObject holder2;
    public GameObject holder3;
    public GameObject holder4;
    public GameObject holder5;
    public GameObject holder6;

    public GameObject rshield1;
    public GameObject rshield2;
    public GameObject rshield3;
    public GameObject rshield4;
    public GameObject rshield5;
    public GameObject rshield6;

    public GameObject dragon_left;
    public GameObject dragon_right;

    public GameObject ScoreTable;
    public GameObject MenuTable;
    public GameObject TimeTable;
    public GameObject woodbar;
    public GameObject foreground;


    public Texture2D escudos_gui;


    /// <summary>
    /// Button textures carry numbered variants: button1 has _1 to _3, button2 has _1 and _2,
    /// button3 has _1 to _4, button4 has _1 to _3, button5 has _1 and _2, and button6 has _1 to _4.
    /// button7 to button10 and button0 have none.
    /// </summary>
    public Texture2D button1; // helmet shield hammer
    public Texture2D button1_1;
    public Texture2D button1_2;
    public Texture2D button1_3;

    public Texture2D button2; // long bow
    public Texture2D button2_1;
    public Texture2D button2_2;

    public Texture2D button3; // bacamarte
    public Texture2D button3_1;
    public Texture2D button3_2;
    public Texture2D button3_3;
    public Texture2D button3_4;

    public Texture2D button4; // catapult
    public Texture2D button4_1;
    public Texture2D button4_2;
    public Texture2D button4_3;

    public Texture2D button5; // knights
    public Texture2D button5_1;
    public Texture2D button5_2;

    public Texture2D button6; // the BOLAS
    public Texture2D button6_1;
    public Texture2D button6_2;
    public Texture2D button6_3;
    public Texture2D button6_4;

    public Texture2D button7; // bomb

    public Texture2D button8;

    public Texture2D button9; // quick catapult
    public Texture2D button10; // reload catapult
    public Texture2D button0; // miners

    public GameObject TornoTrans; // real soldiers
    public GameObject TornoShadow; // transparent soldiers over water

    /// <summary>
    /// The *_trans objects follow the placeable unit prefabs declared further down: four bacamarte,
    /// three longbow, five knight, five machado, three arqueiro and four bolas variants. The counts
    /// are the same in both blocks, 24 on each side.
    /// </summary>
    public GameObject bacamarte_trans; // for the placing
    public GameObject bacamarte_shotgun_trans;
    public GameObject bacamarte_helmet_trans;
    public GameObject bacamarte_helmet_shotgun_trans;

    public GameObject longbow_trans;
    public GameObject longbow_chainmail_trans;
    public GameObject longbow_chainmailfull_trans;

    public GameObject knight_trans;
    public GameObject knight_axe_trans;
    public GameObject knight_golden_axe_trans;
    public GameObject knight_golden_sword_trans;
    public GameObject knight_golden_hammer_trans;

    public GameObject machado_trans;
    public GameObject machado_hammer_trans;
    public GameObject machado_shield_trans;
    public GameObject machado_hammer_shield_trans;
    public GameObject machado_helmet_shield_trans;

    public GameObject arqueiro_trans;
    public GameObject arqueiro_golden_trans;
    public GameObject arqueiro_golden_helmet_trans;

    public GameObject bolas_trans;
    public GameObject bolas_helmet_trans;
    public GameObject bolas_helmet_horns_trans;
    public GameObject bolas_horns_trans;

    public GameObject Catapulta;
    public GameObject hand_obj;

    /// <summary>
    /// Besides the 24 unit variants, the _trans set also has bomb, rock, water, special water and
    /// torno entries.
    /// </summary>
    public GameObject bomb_trans;
    public GameObject rock_trans;
    public GameObject water_trans;
    public GameObject water_trans_special;
    public GameObject torno_trans;

    public GameObject fundo;

    public int clicked_button;

    public AudioClip select_audio;
    public AudioClip audio_done;
    public AudioClip Score;
    public AudioClip error_audio;
    public AudioClip arrowHit;
    public AudioClip bolasHit;
    public AudioClip sword1;
    public AudioClip sword2;
    public AudioClip sword3;
    public AudioClip arrow_Shoot_audio;
    public AudioClip bolas_Shoot_audio;
    public AudioClip Shotgun_audio;
    public AudioClip Explosion;
    public AudioClip newButtonAvailable;
    public AudioClip punch1;
    public AudioClip punch2;
    public AudioClip npunch1;
    public AudioClip npunch2;
    public AudioClip npunch3;

    // colocar os humanos no terreno
    public int UnitType;
    public bool PlaceIT;
    public GameObject humano_bacamarte;
    public GameObject humano_shotgun_bacamarte;
    public GameObject humano_helmet_bacamarte;
    public GameObject humano_shotgun_helmet_bacamarte;
    public GameObject gajo_das_bolas;
    public GameObject gajo_das_bolas_helmet;
    public GameObject gajo_das_bolas_helmet_horns;
    public GameObject gajo_das_bolas_horns;
    public GameObject knight;
    public GameObject knight_axe;
    public GameObject knight_golden_axe;
    public GameObject knight_golden_hammer;
    public GameObject knight_golden_sword;
    public GameObject arqueiro;
    public GameObject arqueiro_golden;
    public GameObject arqueiro_golden_helmet;
    public GameObject longbow;
    public GameObject longbow_chainmail;
    public GameObject longbow_chainmailfull;
    public GameObject machado;
    public GameObject machado_hammer;
    public GameObject machado_hammer_shield;
    public GameObject machado_helmet_shield;
    public GameObject machado_shield;

    public GameObject bomb;
    public GameObject superBomb;
    public GameObject the_rock;

    // orcs
    public GameObject orcSoldier;
    public GameObject orcSoldierElite;
    public GameObject ArmoredOrc;
    public GameObject ArmoredOrcElite;
    public GameObject Dragon;
    public GameObject DragonElite1;
    public GameObject DragonElite2;
    public GameObject HeavyOrc;
    public GameObject HeavyOrcElite;
    public GameObject Ogre;
    public GameObject OgreBlack;
    public GameObject OrcArcher;
    public GameObject OrcArcherElite;
    public GameObject OrcDaVinci;
    public GameObject OrcDaVinciElite;

    // cool down buttons
    public Texture2D botoes_fundo;
    public Texture2D botoes_fundoCharging;
    public Texture2D botoes_cooldown;

    // The rest of the values for the units:

    // water things



	public GameObject waterFull;
	public GameObject waterFull_special;

    public float buttons_active;

    /// <summary>
    /// TotalCash and OldCash are ints, so any amount kept in them is whole-numbered and bounded by
    /// the int range.
    /// </summary>
    public int TotalCash;

    public int OldCash;

    public int positX;

    public int Bomb_Present;

    // valores de cooldown!
    public float bacamarte_cooldownY;
    public float longbow_cooldownY;
    public float knight_cooldownY;
    public float bolas_cooldownY;
    public float machado_cooldownY;
    public float archer_cooldownY;

    public float bacamarte_shotgun_cooldownY;
    public float bacamarte_helmet_cooldownY;
    public float bacamarte_shotgun_helmet_cooldownY;

    public float longbow_chainmail_cooldownY;
    public float longbow_chainmail_full_cooldownY;

    public float knight_machado_cooldownY;
    public float knight_golden_sword_cooldownY;
    public float knight_golden_machado_cooldownY;
    public float knight_golden_hammer_cooldownY;

    public float bolas_spikes_cooldownY;
    public float bolas_horns_cooldownY;
    public float bolas_spikes_horns_cooldownY;

    public float archer_golden_cooldownY;
    public float archer_golden_helmet_cooldownY;

    public float machado_shield_cooldownY;
    public float machado_hammer_cooldownY;
    public float machado_hammer_shield_cooldownY;
    public float machado_helmet_cooldownY;

    public float bomb_cooldownY;
    public float rock_cooldownY;
    public float water_cooldownY;
    public float torno_cooldownY;

    // Activos!
    public int bacamarteActivo;
    public int bacamarteShotgunActivo;
    public int bacamarteHelmetActivo;
    public int bacamarteShotgunHelmetActivo;

    public int longbowActivo;
    public int longbowChainmailActivo;
    public int longbowChainmailFullActivo;

    public int knightActivo;
    public int knightMachadoActivo;
    public int knightGoldenSwordActivo;
    public int knightGoldenMachadoActivo;
    public int knightGoldenHammerActivo;

    public int bolasActivo;
    public int bolasSpikesActivo;
    public int bolasHornsActivo;
    public int bolasSpikesHornsActivo;

    public int machadoActivo;
    public int machadoShieldActivo;
    public int machadoHammerActivo;
    public int machadoHammerShieldActivo;
    public int machadoHelmetActivo;

    public int archerActivo;
    public int archerGoldenActivo;
    public int archerGoldenHelmetActivo;

    /// <summary>
    /// hand_cooldownY and handActivo sit together here rather than in the cooldown and Activo
    /// blocks above, but they follow the same pairing.
    /// </summary>
    public float hand_cooldownY;
    public int handActivo;

    public int tower_cursor;

    public int bombActivo;
    public int rockActivo;
    public int waterActivo;
    public int tornoActivo;


    /// <summary>
    /// corners1_* runs 1 to 4 and corners2_* runs 1 to 6. The water_all blocks below repeat that
    /// shape with 4, 6 and 4 entries, followed by a single water_all4.
    /// </summary>
    public GameObject corners1_1;
    public GameObject corners1_2;
    public GameObject corners1_3;
    public GameObject corners1_4;

    public GameObject corners2_1;
    public GameObject corners2_2;
    public GameObject corners2_3;
    public GameObject corners2_4;
    public GameObject corners2_5;
    public GameObject corners2_6;

    public Texture2D setupRock;

    public GameObject water_all1_1;
    public GameObject water_all1_2;
    public GameObject water_all1_3;
    public GameObject water_all1_4;

    public GameObject water_all2_1;
    public GameObject water_all2_2;
    public GameObject water_all2_3;
    public GameObject water_all2_4;
    public GameObject water_all2_5;
    public GameObject water_all2_6;

    public GameObject water_all3_1;
    public GameObject water_all3_2;
    public GameObject water_all3_3;
    public GameObject water_all3_4;

    public GameObject water_all4;
    public int zzz;

    public int WaterPlaced;


    public int Game_Is_Started;

    public AudioClip gui_mouse_click;
    public AudioClip gui_unit_added;
    public AudioClip gui_unit_deleted;
    public AudioClip gui_mouse_over;
    public AudioClip gui_mouse_error;
    public AudioClip gui_going;
	

    /// <summary>
    /// TryAgain and MainMenu each come in a Normal and a Glow texture.
    /// continue_normal/continue_glow and the back button textures further down follow the same
    /// two-state pattern.
    /// </summary>
    public Texture2D TryAgain_Normal;
    public Texture2D TryAgain_Glow;
    public Texture2D MainMenu_Normal;
    public Texture2D MainMenu_Glow;

    public int gameover_done;

    // do jogo...
    public GameObject game_fundo;
    public GameObject game_fundo2;
    public GameObject game_fundo3;

    public GameObject game2_fundo;
    public GameObject game2_fundo2;
    public GameObject game2_fundo3;
    public GameObject game_water;
    public GameObject game_grass1;
    public GameObject game_grass2;
    public GameObject game_branch1;
    public GameObject game_branch2;
    public GameObject game_branch3;

    public GameObject game_eyes;

    // do outro game (ice cube)
    public GameObject game3_fundo;
    public GameObject game3_fundo1;
    public GameObject game3_fundo2;
    public GameObject game3_prop1;
    public GameObject game3_prop2;
    public GameObject game3_prop3;
    public GameObject game3_prop4;
    public GameObject game3_prop5;
    public GameObject game3_prop6;
    public GameObject game3_prop7;
    public GameObject game3_prop8;

    public GameObject game4_fundo;
    public GameObject game4_fundo1;
    public GameObject game4_fundo_move_fog1;
    public GameObject game4_fundo_move_fog2;
    public GameObject game4_fundo_row1;
    public GameObject game4_fundo_row2;

    public GameObject game6_fundo;
    public GameObject game6_line1;
    public GameObject game6_line2;
    public GameObject game6_line3;
    public GameObject game6_line4;
    public GameObject game6_topBars;
    public GameObject game6_barrels;

    public GameObject fluffysmoke;

    public GameObject fireParticle;

    // level 5 particles and stuff
    public GameObject game5_arm;
    public GameObject game5_arm_barrel;
    public GameObject game5_tampa_barrel;
    public GameObject game5_barril_roda;
    public GameObject bigCogWheelRight;
    public GameObject fundo5_foreground;
    public GameObject chain_cogwheel;
    public GameObject chain_cogwheel2;
    public GameObject horizontal_chain;
    public GameObject cogwheel_left;
    public GameObject fire_opacity_100;
    public GameObject fire_opacity_variante;

    // bolo de meleneta tutorial
    public GameObject laddle;
    public GameObject level5_fundo;
    public GameObject Plataformas5;
    public GameObject smallwood;
    public GameObject spices;
    public GameObject verticalPress;
    public GameObject wheel1;
    public GameObject wheel2;

    // intro objects para a cutscene
    public Texture2D tex1;
    public Texture2D tex2;
    public Texture2D tex3;

    public float tex_time;

    public GameObject Time_Left;
    public int show_knight;
    public int Knight_FSM;

    public float talk_count;

    public int render_troops;

    public AudioClip musica;









    // shields about the canvas

    public GameObject shield1;
    public GameObject shield2;
    public GameObject shield3;
    public GameObject shield4;
    public GameObject shield5;
    public GameObject shield6;

    public GameObject shield1_hi;
    public GameObject shield2_hi;
    public GameObject shield3_hi;
    public GameObject shield4_hi;
    public GameObject shield5_hi;
    public GameObject shield6_hi;

    public int miniGame;

    /// <summary>
    /// Voice clip groups by count: begin has eight, orcs_loose has four, orcs_win has two, orcs_grr
    /// has six and growl has five.
    /// </summary>
    public AudioClip begin1;
    public AudioClip begin2;
    public AudioClip begin3;
    public AudioClip begin4;
    public AudioClip begin5;
    public AudioClip begin6;
    public AudioClip begin7;
    public AudioClip begin8;

    public AudioClip orcs_loose1;
    public AudioClip orcs_loose2;
    public AudioClip orcs_loose3;
    public AudioClip orcs_loose4;

    public AudioClip orcs_win1;
    public AudioClip orcs_win2;

    public AudioClip orcs_grr1;
    public AudioClip orcs_grr2;
    public AudioClip orcs_grr3;
    public AudioClip orcs_grr4;
    public AudioClip orcs_grr5;
    public AudioClip orcs_grr6;

    public AudioClip growl1;
    public AudioClip growl2;
    public AudioClip growl3;
    public AudioClip growl4;
    public AudioClip growl5;

    public AudioClip place_knight;

    public float grrTime;

    public int play_lose;
    public int play_begin;
    public int play_win;

    /// <summary>
    /// orcs_die1 to orcs_die11 give eleven clips, numbered with no gaps.
    /// </summary>
    public AudioClip orcs_die1;
    public AudioClip orcs_die2;
    public AudioClip orcs_die3;
    public AudioClip orcs_die4;
    public AudioClip orcs_die5;
    public AudioClip orcs_die6;
    public AudioClip orcs_die7;
    public AudioClip orcs_die8;
    public AudioClip orcs_die9;
    public AudioClip orcs_die10;
    public AudioClip orcs_die11;

    public AudioClip heli;

    public AudioClip catapult_load;
    public AudioClip cataplut_shoot;

    public int current_fly_orcs;

    // achievments
    public int unlock_message;

    public Texture2D catapults_kill50;
    public Texture2D catapults_kills300;

    public Texture2D close_combat100;
    public Texture2D close_combat300;
    public Texture2D ranged_500;
    public Texture2D ranged_1000;
    public Texture2D multiple_catapults_150;

    public Texture2D skyKills50;
    public Texture2D skyKills300;

    public Texture2D tool_Kills50;
    public Texture2D tool_Kills300;

    public Texture2D totalHoney100;

    // new controls for xml audio choice
    public int XA1;
    public int XA2;
    public int VAX1;
    public int VAX2;

    public int profundidade;

    public GameObject TalkingKnight;
    public AudioClip talk;

    public int Spawn;

    public int play_the_tutorial;

    // new textures
    public Texture2D tut_rock;
    public Texture2D seta_tutorial;
    public Texture2D seta_tutorial2;
    public Texture2D seta_tutorial_left;
    public Texture2D seta_tutorial_right;

    public float time_to_boing;

    public int show_seta;

    public int Game_About_To_Be_Over;

    public int grid_on;




    public int texframe;

    public float minigame_new_orc;

    public int info_mini_window;
    public int BXA;
    public int BXY;
    public int info_clicked;

    public int minigame3_pay_done;

    public int minigame_music_started;


    public int minigame_started ;

    public float  minigame3_line1Y ; // timer of when to move the orcs
    public int orc1Y_Instanciated ;

    public float  minigame3_line2Y ;
    public int orc2Y_Instanciated ;
    public int new_orc_line2Y ;

    public float  minigame3_line3Y ;
    public int orc3Y_Instanciated ;
    public int new_orc_line3Y ;

    public float  minigame3_line4Y ;
    public int orc4Y_Instanciated ;
    public int new_orc_line4Y ;

    public float  minigame3_line5Y ;
    public int orc5Y_Instanciated ;

    public float  minigame3_line6Y ;
    public int orc6Y_Instanciated ;
    public int new_orc_line6Y ;

    public float  minigame3_line7Y ;
    public int orc7Y_Instanciated ;
    public int new_orc_line7Y ;

    public float  minigame3_line8Y ;
    public int orc8Y_Instanciated ;
    public int new_orc_line8Y ;


    public GameObject mel;
    public int Carrega_mel;
    public int spice_num;
    public float alphaTime;

    public int waiting_for_press;
    public float pressTime;

    public int OrcDie ;


    public int miniGame_really_over;

    public int mgame_over;

    public GameObject Moving_OBJ;


    public int GameOver;

    public Texture2D DefendKingdom;

    public int xxx1;
    public int yyy1;

    public int xxsize;

    public float coolDownType;

    public int GameWindow;
    public Texture2D unitWindow;

    public int unit_criada;

    public int gui_over;
    public Texture2D continue_normal;
    public Texture2D continue_glow;

    //newbuttons
	public Texture2D bomb_button1;
	public Texture2D button_hand1;
	public Texture2D Nbutton5;
	public Texture2D Nbutton3_1;
	public Texture2D Nbutton3_2;
	public Texture2D Nbutton3_3;
	public Texture2D Nbutton3_4;
	public Texture2D Nbomb_button1;
	public Texture2D Nbutton1;
	public Texture2D Nbutton6;
	public Texture2D Nbutton6_1;
	public Texture2D Nbutton5_1;
	public Texture2D Nbutton9;
	public Texture2D Nbutton5_2;
	public Texture2D Nbutton6_3;
	public Texture2D Nbutton6_2;
	public Texture2D Nbutton_hand1;
	public Texture2D Nbutton2;
	public Texture2D Nbutton1_1;
	public Texture2D Nbutton6_4;
	public Texture2D Nbutton1_2;
	public Texture2D Nbutton10;
	public Texture2D Nbutton4;
	public Texture2D Nbutton2_1;
	public Texture2D Nbutton1_6;
	public Texture2D NButton_rock;
	public Texture2D NButton_bolas_guy_helmet;
	public Texture2D Nbuttonlongbow_full_armor;
	public Texture2D NButton_bolas_guy_picos;
	public Texture2D NButton_bolas_guy_full;
	/// <summary>
	/// flag1 to flag5 are five textures, declared next to the float flagTime and the int goDown.
	/// </summary>
	public Texture2D flag1;
	public Texture2D flag2;
	public Texture2D flag3;
	public Texture2D flag4;
	public Texture2D flag5;
	public float flagTime;
	public int goDown;
	public Texture2D honey_jar;



    public int conta_orc;

    public float contaFlag;
    public int GameFlag;
    public int go_minigames;

    public int miniGameLevel; // faccao a usar nos minigames

    //tower cannon
    public GameObject mini_background;
    public GameObject soldier_na_tower;
    public GameObject soldier_bow;
    public GameObject seta_no_soldier;

    public GameObject mini_obstaculo2;
    public GameObject mini_obstaculo3;
    public GameObject mini_obstaculo4;
    public GameObject mini_obstaculo6;
    public GameObject mini_obstaculo7;
    public GameObject mini_obstaculo8;
    public GameObject mini_obstaculo9;

    public GameObject mini_obstaculo11;
    public GameObject minigame_Seta;
    public int oldmouseX;
    public float shoot_seta;

    public Transform line1_1; // positions to instanciate
    public Transform line1_2;

    public Transform line2_1;
    public Transform line2_2;
    public Transform line2_3;

    public Transform line3_1;
    public Transform line3_2;

    public GameObject orc_archer_minigame;

    /// <summary>
    /// This field holds only the camera the Inspector or assigning code gives it. Camera.main is
    /// different: it finds the first enabled camera tagged MainCamera.
    /// </summary>
    public Camera MainCamera;

    public GameObject cubo;

    public int mudei_menu;

    public Texture2D menu_highlight_Texture;
    public Texture2D menu_normal_Texture;
    /// <summary>
    /// Both bools start false unless set in the Inspector.
    /// </summary>
    public bool menu_open;
    public bool do_menu;

    public float alpha_color;
    public Font font3;

    public Texture2D options_window;
    public Texture2D button_back_normal;
    public Texture2D button_back_highlight;
    public Texture2D slider;
    public Texture2D empty_checkbox;
    public Texture2D dagger_checkbox;
    public Texture2D bar_to_slide;

    /// <summary>
    /// volumeX and soundX are floats that start at 0 unless the Inspector sets them.
    /// </summary>
    public float volumeX;
    public float soundX;
    public int fclick;

    public int tam;
    public int tam2;

    public Texture2D coinTexture;

    /// <summary>
    /// Five references, numbered roll1 to roll5.
    /// </summary>
    public GameObject roll1;
    public GameObject roll2;
    public GameObject roll3;
    public GameObject roll4;
    public GameObject roll5;

    public int BAX;
    public int BAY;

    public int minigame3_lost;

    public float contaLetras;

    /// <summary>
    /// drawRed starts false, and redTime and unlock_msg start at 0, unless the Inspector sets them.
    /// </summary>
    public bool drawRed;
    public float redTime;
    public float unlock_msg;

    public int XXA;
    public int ZZA;
}
