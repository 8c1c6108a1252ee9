/*
 * Part of the army-selection screen: it turns up to six chosen slot values into troop numbers and
 * starts a level, with a few helpers alongside. Start_the_game converts each non-empty slot
 * through Convert_Value and sends it to the matching setbox handler. It then hides the menu
 * background and sends the player's cash and the level number, in that order. The other methods
 * tint GUI drawing, animate a knight walking in, talking and walking out, and reset the screen
 * setup.
 */
using UnityEngine;

public partial class SelectArmy : MonoBehaviour {
	
	/// <summary>
	/// Looks up each listed value in a fixed table, for example 1 gives 3 and 70 gives 0; any other
	/// value returns null. Callers cast the result to int, so they should pass only listed values.
	/// </summary>
	public object Convert_Value(int valor)
	{
		object troop_number = null;
		
		if(valor == 1)
			troop_number = 3;
		else if(valor == 2)
			troop_number = 5;
		else if(valor == 3)
			troop_number = 6;
		
		else if(valor == 4)
			troop_number = 2;
		else if(valor == 5)
			troop_number = 1;
		else if(valor == 6)
			troop_number = 4;
		
		else if(valor == 7)
			troop_number = 16;
		else if(valor == 8)
			troop_number = 18;
		else if(valor == 9)
			troop_number = 17;
		
		else if(valor == 10)
			troop_number = 19;
		else if(valor == 11)
			troop_number = 23;
		else if(valor == 12)
			troop_number = 24;
		
		else if(valor == 13)
			troop_number = 25;
		else if(valor == 14)
			troop_number = 26;
		else if(valor == 15)
			troop_number = 27;
		
		else if(valor == 16)
			troop_number = 28;
		else if(valor == 17)
			troop_number = 14;
		else if(valor == 18)
			troop_number = 15;
		
		else if(valor == 19)
			troop_number = 11;
		else if(valor == 20)
			troop_number = 12;
		else if(valor == 21)
			troop_number = 13;
		
		else if(valor == 22)
			troop_number = 20;
		else if(valor == 23)
			troop_number = 21;
		else if(valor == 24)
			troop_number = 22;
		
		else if(valor == 70)
			troop_number = 0;
		else if(valor == 71)
			troop_number = 8;
		else if(valor == 72)
			troop_number = 10;
		else if(valor == 73)
			troop_number = 9;
		else if(valor == 74)
			troop_number = 7;
		
		return troop_number;
		
	}
	
	public void Start_the_game (int levelNum)
	{
	
		int troop_number = 0;
		
		// A slot value of -1 marks an empty slot and is forwarded unchanged instead of being
		// converted.
		if(count_1 != -1){
			troop_number = (int)Convert_Value(count_1);
			gameObject.SendMessage("setbox1",troop_number);
		}
		else
			gameObject.SendMessage("setbox1",-1);
		
		if(count_2 != -1){
			troop_number = (int)Convert_Value(count_2);
			gameObject.SendMessage("setbox2",troop_number);
		}
		else
			gameObject.SendMessage("setbox2",-1);
		
		if(count_3 != -1){
			troop_number = (int)Convert_Value(count_3);
			gameObject.SendMessage("setbox3",troop_number);
		}
		else
			gameObject.SendMessage("setbox3",-1);
		
		if(count_4 != -1){
			troop_number = (int)Convert_Value(count_4);
			gameObject.SendMessage("setbox4",troop_number);
		}
		else
			gameObject.SendMessage("setbox4",-1);
		
		if(count_5 != -1){
			troop_number = (int)Convert_Value(count_5);
			gameObject.SendMessage("setbox5",troop_number);
		}
		else
			gameObject.SendMessage("setbox5",-1);
		
		if(count_6 != -1){
			troop_number = (int)Convert_Value(count_6);
			gameObject.SendMessage("setbox6",troop_number);
		}
		else
			gameObject.SendMessage("setbox6",-1);
		
		menu_fundo.renderer.enabled = false;
		
		// Cash and the six boxes are sent before LetsStartGame, so their handlers run first.
		gameObject.SendMessage("LevelCash",PlayerCash);
		
		Debug.Log("Loading aqui:     ");
		
		Debug.Log(levelNum);
		
		gameObject.SendMessage("LetsStartGame",levelNum);
		
		can_render_cursor = 0;
		
	}
	
	/// <summary>
	/// Sets the channels one at a time, leaving GUI.color at (0.5, 0.5, 0.5, 0.5), so later GUI
	/// draws are dimmed and half transparent until setColor restores opaque white.
	/// </summary>
	public void setGray (){
		Color temp_color = GUI.color;
		float temp=0.5f;
		temp_color.r=temp;
		GUI.color=temp_color;
		temp=0.5f;
		temp_color = GUI.color;
		temp_color.g=temp;
		GUI.color=temp_color;
		temp=0.5f;
		temp_color = GUI.color;
		temp_color.b=temp;
		GUI.color=temp_color;
		temp=0.5f;
		temp_color = GUI.color;
		temp_color.a=temp;
		GUI.color=temp_color;
	}
	
	public void setColor (){
		Color temp_color = GUI.color;
		float temp=1.0f;
		temp_color.r=temp;
		GUI.color=temp_color;
		temp=1.0f;
		temp_color = GUI.color;
		temp_color.g=temp;
		GUI.color=temp_color;
		temp=1.0f;
		temp_color = GUI.color;
		temp_color.b=temp;
		GUI.color=temp_color;
		temp=1.0f;
		temp_color = GUI.color;
		temp_color.a=temp;
		GUI.color=temp_color;
	}
	
	/// <summary>
	/// Runs once per frame as a state machine. State 0 moves the knight right at 4 units per second
	/// until x passes -10, then starts talking. State 1 adds 0.3 per second until 1.5, which takes
	/// about 5 seconds. State 2 walks left until x reaches -16, then hides the knight and returns
	/// to state 0.
	/// </summary>
	public void KnightMove ()
	{
		if(Knight_FSM == 0){
			
			if( TalkingKnight.transform.position.x <= -10 ){
				Vector3 knight_pos = TalkingKnight.transform.position;
				knight_pos.x += 4*(Time.deltaTime) ;
				TalkingKnight.transform.position = knight_pos;
			}
			else{
				TalkingKnight.animation.Play("talk");
				Knight_FSM = 1;
				// Troops are allowed to render from the moment the knight starts talking.
				render_troops = 1;
				audio.PlayOneShot(talk);
			}
		}
		else if(Knight_FSM == 1){
			
			talk_count+= 0.3f*(Time.deltaTime);
			
			render_troops = 1;
			
			if(talk_count >= 1.5f){
				Knight_FSM = 2;
				talk_count = 0;
				TalkingKnight.animation.Play("walk");
			}
			
		}
		else if(Knight_FSM == 2){
			
			Vector3 knight_pos = TalkingKnight.transform.position;
			knight_pos.x -= 4*(Time.deltaTime) ;
			TalkingKnight.transform.position = knight_pos;
			
			if( TalkingKnight.transform.position.x <= -16 ){
				show_knight = 0;
				Knight_FSM = 0;
			}
		}
		}
	
	public void SetEcra_Zero ()
	{
		ECRAN_SETUP = 0;
		menu_fundo.renderer.enabled = false;
	}
}
