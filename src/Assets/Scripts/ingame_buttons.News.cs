/*
 * Draws the in-game news screen in Unity's immediate-mode GUI and returns the drag cursor icons to
 * their parking spot. checkLevelNews latches a level number once, then draws a black two-line
 * heading through newUnit or newWarTool plus one picture for that level. PlayFlag steps a
 * five-frame flag animation on a 0.2 second timer, and PlayClick throttles the click sound with a
 * call counter. The drawing methods use GUI.Label and GUI.DrawTexture, so they only work when
 * called from OnGUI.
 */
using UnityEngine;

 public partial class ingame_buttons : MonoBehaviour
{
	
	/// <summary>
	/// Clears the selected unit type and moves every cursor icon to x = -100, y = -90, keeping each
	/// icon's own z, so no icon is left under the pointer.
	/// </summary>
	public virtual void  Reset_movingCursor ()
	{
		UnitType = 0;
		// One Vector3 is reused for every icon. Vector3 is a struct, so each change goes through a
		// copy and must be written back to transform.position to take effect.
		Vector3 pos;
		
		pos = machado_shield_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		machado_shield_trans.transform.position = pos;
		
		pos = machado_hammer_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		machado_hammer_trans.transform.position = pos;
		
		
		pos = machado_hammer_shield_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		machado_hammer_shield_trans.transform.position = pos;
		
		pos = machado_helmet_shield_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		machado_helmet_shield_trans.transform.position = pos;
		
		pos = arqueiro_golden_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		arqueiro_golden_trans.transform.position = pos;
		
		pos = arqueiro_golden_helmet_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		arqueiro_golden_helmet_trans.transform.position = pos;
		
		pos = knight_axe_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		knight_axe_trans.transform.position = pos;
		
		pos = knight_golden_axe_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		knight_golden_axe_trans.transform.position = pos;
		
		pos = knight_golden_sword_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		knight_golden_sword_trans.transform.position = pos;
		
		pos = knight_golden_hammer_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		knight_golden_hammer_trans.transform.position = pos;
		
		pos = longbow_chainmail_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		longbow_chainmail_trans.transform.position = pos;
		
		pos = longbow_chainmailfull_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		longbow_chainmailfull_trans.transform.position = pos;
		
		pos = bolas_horns_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		bolas_horns_trans.transform.position = pos;
		
		pos = bolas_helmet_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		bolas_helmet_trans.transform.position = pos;
		
		
		pos = bolas_helmet_horns_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		bolas_helmet_horns_trans.transform.position = pos;
		
		pos = bacamarte_shotgun_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		bacamarte_shotgun_trans.transform.position = pos;
		
		pos = bacamarte_helmet_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		bacamarte_helmet_trans.transform.position = pos;
		
		pos = bacamarte_helmet_shotgun_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		bacamarte_helmet_shotgun_trans.transform.position = pos;
		
		pos = bacamarte_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		bacamarte_trans.transform.position = pos;
		
		pos = longbow_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		longbow_trans.transform.position = pos;
		
		pos = knight_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		knight_trans.transform.position = pos;
		
		pos = bolas_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		bolas_trans.transform.position = pos;
		
		pos = arqueiro_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		arqueiro_trans.transform.position = pos;
		
		pos = machado_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		machado_trans.transform.position = pos;
		
		pos = bomb_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		bomb_trans.transform.position = pos;
		
		pos = rock_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		rock_trans.transform.position = pos;
		
		
		pos = water_trans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		water_trans.transform.position = pos;
		
		pos = TornoTrans.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		TornoTrans.transform.position = pos;
		
		pos = water_trans_special.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		water_trans_special.transform.position = pos;
		
		pos = hand_obj.transform.position;
		pos.x = (- 100);
		pos.y = (- 90);
		hand_obj.transform.position = pos;
	}
	
	
	/// <summary>
	/// Bounces flagID between frames 1 and 5 and draws the current frame at a fixed 208x230
	/// rectangle. PlayOrcsLoose is started on every call, not only when the frame steps.
	/// </summary>
	public virtual void  PlayFlag ()
	{
		flagTime += Time.deltaTime;
		StartCoroutine(PlayOrcsLoose());
		
		// flagTime is reset to 0, not reduced by 0.2, so time past the threshold is dropped and
		// each frame lasts at least 0.2 s.
		if (flagTime > 0.2f) {
			flagTime = 0;
			
			// Trace while going down: 3, 2, 1, then 0 is replaced at once by 2 and the direction
			// flips. Going up: 3, 4, 5, then 6 is replaced by 4. The drawn sequence is
			// 5,4,3,2,1,2,3,4,5,4, and 0 and 6 are never drawn.
			if (goDown == 0) {
				flagID --;
			if (flagID <= 0) {
					flagID = 2;
					goDown = 1;
				}
			} else {
				flagID ++;
			if (flagID >= 6) {
					flagID = 4;
					goDown = 0;
				}
			}
			
		}
		
		// A flagID outside 1 to 5 draws nothing in this call.
		if (flagID == 5) {
			
			GUI.DrawTexture(new Rect(816, 300, 208, 230), flag5);
		} else if (flagID == 4) {
			
			GUI.DrawTexture(new Rect(816, 300, 208, 230), flag4);
		} else if (flagID == 3) {
			
			GUI.DrawTexture(new Rect(816, 300, 208, 230), flag3);
		} else if (flagID == 2) {
			
			GUI.DrawTexture(new Rect(816, 300, 208, 230), flag2);
		} else if (flagID == 1) {
			
			GUI.DrawTexture(new Rect(816, 300, 208, 230), flag1);
		}
	}
	
	/// <summary>
	/// Switches to myFont6 and black text, keeping the current alpha, and draws two heading labels.
	/// It then sets myFont3 and opaque white. This does not restore the earlier colour, so later
	/// GUI calls in the same pass draw white.
	/// </summary>
	public virtual void  newUnit ()
	{
		GUI.skin.font = myFont6;
		GUI.color = new Color(0, 0, 0, GUI.color.a);
		
		GUI.Label(new Rect(385, 205, 600, 92), c.cu(1381172620));
		GUI.Label(new Rect(385, 252, 600, 92), c.cu(1381172669));
		
		GUI.skin.font = myFont3;
		
		GUI.color = new Color(1.0f, 1.0f, 1.0f, GUI.color.a);
	}
	
	/// <summary>
	/// Same steps as newUnit, but the second label uses a different text key and starts 8 pixels
	/// further right.
	/// </summary>
	public virtual void  newUnitUpgrades ()
	{
		GUI.skin.font = myFont6;
		GUI.color = new Color(0, 0, 0, GUI.color.a);
		
		GUI.Label(new Rect(385, 205, 600, 92), c.cu(1381172620));
		GUI.Label(new Rect(393, 252, 600, 92), c.cu(1381172653));
		
		GUI.skin.font = myFont3;
		
		GUI.color = new Color(1.0f, 1.0f, 1.0f, GUI.color.a);
	}
	
	/// <summary>
	/// Same steps as newUnit, with the war-tool text keys and labels shifted 50 pixels to the left.
	/// </summary>
	public virtual void  newWarTool ()
	{
		GUI.skin.font = myFont6;
		GUI.color = new Color(0, 0, 0, GUI.color.a);
		
		GUI.Label(new Rect(335, 205, 600, 92), c.cu(1381172703));
		GUI.Label(new Rect(335, 252, 600, 92), c.cu(1381172684));
		
		GUI.skin.font = myFont3;
		
		GUI.color = new Color(1.0f, 1.0f, 1.0f, GUI.color.a);
	}
	
	/// <summary>
	/// Draws the news for oldLevel. It shows a heading from newUnit or newWarTool, then that
	/// level's picture below it. Each picture has its own size and position.
	/// </summary>
	public virtual void  checkLevelNews ()
	{
		// -1 marks "not yet latched". The first call copies GAME_LEVEL into oldLevel, and later
		// calls keep that value even if GAME_LEVEL changes. The news stays fixed until something
		// else sets oldLevel back to -1.
		if (oldLevel == (- 1)) {
			oldLevel = GAME_LEVEL;
		}
		
		// Levels with no branch, such as 9, 10, 17, 24 and anything above 32, draw no heading and
		// no picture.
		if (oldLevel == 1) {
			//Arqueiro
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 159, 139), Nbutton5);
		} else if (oldLevel == 2) {
			// Cavaleiro O CARA COM ESPADA E ESCUDO:
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 113, 167), Nbutton3_1);
		} else if (oldLevel == 3) {
			// Cavaleiro O CARA COM ESPADA E MARTELO:
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 113, 159), Nbutton3_2);
		} else if (oldLevel == 4) {
			// Cavaleiro O CARA COM ESPADA E MACHADO:
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 113, 167), Nbutton3_3);
		} else if (oldLevel == 5) {
			// Cavaleiro O CARA COM ESPADA
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 151, 177), Nbutton3_4);
		} else if (oldLevel == 6) {
			//Bomba
			newWarTool();
			GUI.DrawTexture(new Rect(430, 390, 117, 100), bomb_button1);
		} else if (oldLevel == 7) {
			//Arqueiro golden
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 141, 133), Nbutton1);
		} else if (oldLevel == 8) {
			//Arqueiro golden + helmet
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 153, 127), Nbutton6);
		} else if (oldLevel == 11) {
			//Cavaleiro machado
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 171, 122), Nbutton6_1);
		} else if (oldLevel == 12) {
			//Cavaleiro golden sword
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 154, 138), Nbutton5_1);
		} else if (oldLevel == 13) {
			//mel
			newWarTool();
			GUI.DrawTexture(new Rect(425, 380, 80, 80), honey_jar);
		} else if (oldLevel == 14) {
			//Cavaleiro golden machado
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 156, 160), Nbutton5_2);
		} else if (oldLevel == 15) {
			//Cavaleiro golden sword + helm
			newUnit();
			GUI.DrawTexture(new Rect(380, 350, 171, 122), Nbutton6_2);
		} else if (oldLevel == 16) {
			//Cavaleiro golden machado + helm
			newUnit();
			GUI.DrawTexture(new Rect(380, 350, 208, 127), Nbutton6_3);
		} else if (oldLevel == 18) {
			//golden hand
			newWarTool();
			GUI.DrawTexture(new Rect(420, 370, 128, 114), Nbutton_hand1);
		} else if (oldLevel == 19) {
			//Chainmail
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 140, 147), Nbutton2);
		} else if (oldLevel == 20) {
			//longbow chainmail
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 133, 133), Nbutton1_1);
		} else if (oldLevel == 21) {
			//longbow chainmail + helm
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 177, 146), Nbutton6_4);
		} else if (oldLevel == 22) {
			//longbow full
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 134, 160), Nbutton1_2);
		} else if (oldLevel == 23) {
			//water
			newWarTool();
			GUI.DrawTexture(new Rect(375, 360, 200, 114), Nbutton10);
		} else if (oldLevel == 25) {
			//chains
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 148, 155), Nbutton4);
		} else if (oldLevel == 26) {
			//Bolas chainmail
			newUnit();
			GUI.DrawTexture(new Rect(410, 350, 132, 147), Nbutton2_1);
		} else if (oldLevel == 27) {
			//bolas wimp
			newUnit();
			GUI.DrawTexture(new Rect(440, 300, 134, 160), Nbutton1_6);
		} else if (oldLevel == 28) {
			//ROCKS
			newWarTool();
			GUI.DrawTexture(new Rect(375, 340, 200, 200), NButton_rock);
		} else if (oldLevel == 29) {
			//bolas wimp + helm:
			newUnit();
			GUI.DrawTexture(new Rect(410, 320, 139, 174), NButton_bolas_guy_helmet);
		} else if (oldLevel == 30) {
			//longbow full
			newUnit();
			GUI.DrawTexture(new Rect(410, 330, 142, 147), Nbuttonlongbow_full_armor);
		} else if (oldLevel == 31) {
			//bolas wimp + picos
			newUnit();
			GUI.DrawTexture(new Rect(410, 320, 139, 155), NButton_bolas_guy_picos);
		} else if (oldLevel == 32) {
			//bolas wimp + full
			newUnit();
			GUI.DrawTexture(new Rect(410, 320, 139, 174), NButton_bolas_guy_full);
		}
		
		
		
		
	}
	
	/// <summary>
	/// Sets the GUI colour to black and keeps the current alpha, so a fade in progress is not
	/// undone.
	/// </summary>
	public virtual void  color_Black ()
	{
		GUI.color = new Color(0, 0, 0, GUI.color.a);
	}
	
	
	/// <summary>
	/// Sets the GUI colour to white and keeps the current alpha.
	/// </summary>
	public virtual void  color_White ()
	{
		GUI.color = new Color(1, 1, 1, GUI.color.a);
	}
	
	
	
	/// <summary>
	/// Plays the click sound at most once per 201 calls. A call with fclick at 0 plays the sound
	/// and sets fclick to 1. The next 200 calls count fclick from 2 up to 201, which wraps it to 0.
	/// The call after that plays the sound again. The gap is counted in calls, not seconds.
	/// </summary>
	public virtual void  PlayClick ()
	{	
		if (fclick == 0) {
			fclick = 1;
			// PlayOneShot lets this click overlap any sound already playing on audio2 instead of
			// cutting it off.
			audio2.audio.PlayOneShot(gui_mouse_click);
		} else {
			fclick ++;
			if (fclick > 200) {
				fclick = 0;
			}
			
		}
			
			
	}
}
