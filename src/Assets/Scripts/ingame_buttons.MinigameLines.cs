/*
 * Runs a three-page tutorial for a minigame and drives eight lanes of timed orc spawns.
 * show_minigameObjectives draws the page chosen by info_window_pg with GUI calls. Confirm presses,
 * gated by info_clicked, move it between pages, and page 3 sets minigame_started and
 * info_mini_window. Each LineNY method is a two-phase lane timer: a burst phase instantiates one
 * orc prefab every lineNYTiming seconds, then a pause phase lasts waitTime_lineNY seconds, and the
 * burst size and pause are re-rolled when a burst ends. The timers only advance by the
 * Time.deltaTime added on each call, so they keep real time only when called once per frame.
 */
using UnityEngine;
using System.Collections;

public partial class ingame_buttons : MonoBehaviour {
	
	public	virtual 	IEnumerator show_minigameObjectives () {
		GUI.skin.font = myFont;
		
		// Reset on every call before the page branch, so these values hold the whole time any
		// tutorial page is shown.
		minigameTime =21;
		miniGame_really_over=0;
		
		 if(info_window_pg ==1){
			 minigameTime =21;
			 miniGame_really_over=0;
			
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);		
			GUI.Label(new  Rect(360, 374,401,30),"- Use the SPACE keyboard");
			GUI.Label(new  Rect(360, 394,401,30),"  alot of times to make");
			GUI.Label(new  Rect(360, 414,401,30),"  the orcs move, try leave");
			GUI.Label(new  Rect(360, 434,401,30),"  the middle empty.");
			GUI.Label(new  Rect(360, 454,401,30)," You win at 20pts.");
			
			
			// Blinks the arrow: each 0.6 s of accumulated frame time flips show_seta, and the coin
			// sound plays only on the flip to shown, so about once every 1.2 s.
			time_to_boing+= Time.deltaTime;	
			if(time_to_boing >= 0.6f){
				if(show_seta==1){show_seta=0;}else{show_seta=1;}
				time_to_boing=0;		 
				if(show_seta==1){SendMessage("PlayCoinSound");}
			 }
			 if(show_seta==1){
			GUI.DrawTexture(new Rect(738, 643, 42, 43), seta_tutorial_right);
			 }
			
			
			if (Input.GetButtonDown ("Confirm")) {
					// info_clicked debounces Confirm: a press seen at 0 plays the click, waits 0.2
					// s and then advances the page; a press seen at 1 only counts up to 2, which
					// resets it to 0.
					if(info_clicked==0){
						 info_clicked =info_clicked+1;
						 audio2.SendMessage("PlaySound",gui_mouse_click);
						 yield return new WaitForSeconds (0.2f);
						 // The page is read again after the wait, so the advance happens only if
						 // nothing else changed the page during those 0.2 s.
						 if(info_window_pg==1){//tutorial page 1
						  info_window_pg = 2;
						 }
					 }else{
						info_clicked =info_clicked+1; 
					 }
					// This check runs after the yield and sees 1, so info_clicked stays 1 after an
					// advancing press; the next press only takes it to 2 and back to 0. Pages
					// therefore advance on every other press.
					if( info_clicked ==2){
						info_clicked =0;
					}
					 
			}
			
			
			
		}else if(info_window_pg ==2){
			
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);		
			GUI.Label(new  Rect(360, 374,401,30),"Press Space as much as you");
			GUI.Label(new  Rect(360, 394,401,30),"can without hitting the olther");
			GUI.Label(new  Rect(360, 414,401,30),"players, to make the orcs ");
			GUI.Label(new  Rect(360, 434,401,30),"walk around lake.");
			
			
			
			 
			if (Input.GetButtonDown ("Confirm")) {
					if(info_clicked==0){
						 info_clicked =info_clicked+1;
						 audio2.SendMessage("PlaySound",gui_mouse_click);
						 yield return new WaitForSeconds (0.2f);
						 if(info_window_pg==2){//tutorial page 2
						  info_window_pg = 3;
						 }
					 }else{
						info_clicked =info_clicked+1; 
					 }
					if( info_clicked ==2){
						info_clicked =0;
					}
					 
			}
		}
		else if(info_window_pg ==3){
			
			 // Page 3 reads no input: a call that finds info_clicked at 0 starts the minigame, and
			 // later calls cycle it 1, 2, 0, so the start block repeats every third call while
			 // this page stays up.
			 if(info_clicked==0){
					info_mini_window = 1;
					 info_clicked =info_clicked+1;
					 audio2.SendMessage("PlaySound",gui_mouse_click);
					 minigame_started=1;			
					 miniGame_really_over=0;
					 
					 
					 yield return new WaitForSeconds (0.2f);
				 }else{
					info_clicked =info_clicked+1; 
				 }
				if( info_clicked ==2){
					info_clicked =0;
				}
			
		}
	}
	
	
	
	
	/// <summary>
	/// Lane at y = -3.76, spawning orc_right2 from x = 12.72. The counter is raised before the end
	/// test, so a burst from 0 with total_orc1Y = 3 spawns at counts 1, 2, 3 and 4, giving total +
	/// 1 orcs.
	/// </summary>
	public	virtual 	void  Line1Y (){
						if(new_orc_line1Y == 1){
							minigame3_line1Y+=Time.deltaTime;
							if(minigame3_line1Y > line1YTiming){
								
								minigame3_line1Y = 0;
								
								orc1Y_Instanciated =orc1Y_Instanciated +1;
								
								// Ending a burst plays the horse sound, switches to the pause
								// phase and rolls the next burst size; the pause here is always 3
								// s.
								if(orc1Y_Instanciated>total_orc1Y){
									audio2.SendMessage("PlaySound",horses_sound);
									orc1Y_Instanciated =0;
									new_orc_line1Y=0;
									waitTime_line1Y=3;
									// Random.Range with ints excludes the upper bound, so the size
									// is 2 to 6.
									total_orc1Y = Random.Range(2,7);		
									minigame3_line1Y = 0;
								}
								// Runs after the end test, so the tick that closes a burst still
								// spawns. Placing the orc at the origin and then moving it leaves
								// z at 0.
								GameObject orc = Instantiate(orc_right2, new Vector3(0,0,0),Quaternion.identity) as GameObject;
								orc.transform.position = new Vector3(12.72f, -3.76f, orc.transform.position.z);
								
							}
						}else{
							// Pause phase: counts up to waitTime_line1Y, then restarts bursts from
							// a zeroed timer.
							minigame3_line1Y+=Time.deltaTime;
							if(minigame3_line1Y > waitTime_line1Y){
								minigame3_line1Y=0;
								new_orc_line1Y = 1;
							}
							
						}
	}
	
	
	
	
	
	/// <summary>
	/// Same two-phase timer for the lane at y = 0, spawning orc_left2 from x = -15.81; a burst end
	/// plays the horse sound and rolls a size of 2 or 3 and a pause of 3 or 4 s.
	/// </summary>
	public	virtual 	void  Line2Y (){
						
						if(new_orc_line2Y==1){
							minigame3_line2Y+=Time.deltaTime;
							if(minigame3_line2Y > line2YTiming){
								
								minigame3_line2Y = 0;
								
								orc2Y_Instanciated =orc2Y_Instanciated +1;
								
								if(orc2Y_Instanciated>total_orc2Y){
									audio2.SendMessage("PlaySound",horses_sound);
									orc2Y_Instanciated =0;			 
									new_orc_line2Y=0;
									 
									total_orc2Y = Random.Range(2,4);
									waitTime_line2Y = Random.Range(3,5);	
									minigame3_line2Y = 0;
								}
								GameObject orc = Instantiate(orc_left2, new Vector3(0,0,0),Quaternion.identity) as GameObject;
								orc.transform.position = new Vector3(-15.81f, 0, orc.transform.position.z);
								
							}
						}else{
							minigame3_line2Y+=Time.deltaTime;
							if(minigame3_line2Y > waitTime_line2Y){
								minigame3_line2Y=0;
								new_orc_line2Y = 1;
							}
							
						}
	}
	
	
	
	/// <summary>
	/// Lane at y = 3.76 with orc_left2 and no sound; it rolls sizes 3 to 5 and short pauses of 1 or
	/// 2 s, so this lane refills fastest.
	/// </summary>
	public	virtual 	void  Line3Y (){
						if(new_orc_line3Y==1){
							minigame3_line3Y+=Time.deltaTime;
							if(minigame3_line3Y > line3YTiming){
								
								minigame3_line3Y = 0;
								
								orc3Y_Instanciated =orc3Y_Instanciated +1;
								
								if(orc3Y_Instanciated>total_orc3Y){
									orc3Y_Instanciated =0;	
									new_orc_line3Y=0;
									
									total_orc3Y = Random.Range(3,6);
									waitTime_line3Y = Random.Range(1,3);	
									minigame3_line3Y = 0;
								}
								GameObject orc = Instantiate(orc_left2, new Vector3(0,0,0),Quaternion.identity) as GameObject;
								orc.transform.position = new Vector3(-15.81f, 3.76f, orc.transform.position.z);
								
							}
						}else{
							minigame3_line3Y+=Time.deltaTime;
							if(minigame3_line3Y > waitTime_line3Y){
								minigame3_line3Y=0;
								new_orc_line3Y = 1;
							}
							
						}
	}
	
	
	/// <summary>
	/// Lane at y = 7.52, spawning orc_right1 from x = 12.72; the size is always 3, so each burst
	/// gives 4 orcs, with a 4 to 6 s pause.
	/// </summary>
	public	virtual 	void  Line4Y (){
						if(new_orc_line4Y==1){
							minigame3_line4Y+=Time.deltaTime;
							if(minigame3_line4Y > line4YTiming){
								
								minigame3_line4Y = 0;
								
								orc4Y_Instanciated =orc4Y_Instanciated +1;
								
								if(orc4Y_Instanciated>total_orc4Y){
									audio2.SendMessage("PlaySound",horses_sound);
									orc4Y_Instanciated =0;	
									new_orc_line4Y=0;
									
									total_orc4Y = 3;
									
									waitTime_line4Y = Random.Range(4,7);	
									minigame3_line4Y = 0;
								}
								GameObject orc = Instantiate(orc_right1, new Vector3(0,0,0),Quaternion.identity) as GameObject;
								orc.transform.position = new Vector3(12.72f, 7.52f, orc.transform.position.z);
								
							}
						}else{
							minigame3_line4Y+=Time.deltaTime;
							if(minigame3_line4Y > waitTime_line4Y){
								minigame3_line4Y=0;
								new_orc_line4Y = 1;
							}
							
						}
	}
	
	
	
	/// <summary>
	/// Lane at y = 11.28 with orc_left2 and no sound; same fixed size of 3 and 4 to 6 s pause as
	/// Line4Y.
	/// </summary>
	public	virtual 	void  Line5Y (){
					if(new_orc_line5Y==1){
						minigame3_line5Y+=Time.deltaTime;
						if(minigame3_line5Y > line5YTiming){
							
							minigame3_line5Y = 0;
							
							orc5Y_Instanciated =orc5Y_Instanciated +1;
							
							if(orc5Y_Instanciated>total_orc5Y){
								orc5Y_Instanciated =0;	
								new_orc_line5Y=0;
								
								total_orc5Y = 3;
								
								waitTime_line5Y = Random.Range(4,7);	
								minigame3_line5Y = 0;
							}
							GameObject orc = Instantiate(orc_left2, new Vector3(0,0,0),Quaternion.identity) as GameObject;
							orc.transform.position = new Vector3(-15.81f, 11.28f, orc.transform.position.z);
							
						}
					}else{
						minigame3_line5Y+=Time.deltaTime;
						if(minigame3_line5Y > waitTime_line5Y){
							minigame3_line5Y=0;
							new_orc_line5Y = 1;
						}
						
					}
	}
	
	/// <summary>
	/// Lane at y = 15.04 with orc_left2; it plays the horse sound and uses the short 1 to 2 s pause
	/// and sizes 3 to 5 of Line3Y.
	/// </summary>
	public	virtual 	void  Line6Y (){
					if(new_orc_line6Y==1){
						minigame3_line6Y+=Time.deltaTime;
						if(minigame3_line6Y > line6YTiming){
							
							minigame3_line6Y = 0;
							
							orc6Y_Instanciated =orc6Y_Instanciated +1;
							
							if(orc6Y_Instanciated>total_orc6Y){
								audio2.SendMessage("PlaySound",horses_sound);
								orc6Y_Instanciated =0;	
								new_orc_line6Y=0;
								
								total_orc6Y = Random.Range(3,6);
								waitTime_line6Y = Random.Range(1,3);	
								minigame3_line6Y = 0;
							}
							GameObject orc = Instantiate(orc_left2, new Vector3(0,0,0),Quaternion.identity) as GameObject;
							orc.transform.position = new Vector3(-15.81f, 15.04f, orc.transform.position.z);
							
						}
					}else{
						minigame3_line6Y+=Time.deltaTime;
						if(minigame3_line6Y > waitTime_line6Y){
							minigame3_line6Y=0;
							new_orc_line6Y = 1;
						}
						
					}
	}
	
	/// <summary>
	/// Lane at y = 18.8 with orc_left1 and no sound; sizes 2 or 3 and pauses of 4 to 6 s.
	/// </summary>
	public	virtual 	void  Line7Y (){
							if(new_orc_line7Y==1){
							minigame3_line7Y+=Time.deltaTime;
							if(minigame3_line7Y > line7YTiming){
								
								minigame3_line7Y = 0;
								
								orc7Y_Instanciated =orc7Y_Instanciated +1;
								
								if(orc7Y_Instanciated>total_orc7Y){
									orc7Y_Instanciated =0;	
									new_orc_line7Y=0;
									
									total_orc7Y = Random.Range(2,4);
									
									waitTime_line7Y = Random.Range(4,7);	
									minigame3_line7Y = 0;
								}
								GameObject orc = Instantiate(orc_left1, new Vector3(0,0,0),Quaternion.identity) as GameObject;
								orc.transform.position = new Vector3(-15.81f, 18.8f, orc.transform.position.z);
								
							}
						}else{
							minigame3_line7Y+=Time.deltaTime;
							if(minigame3_line7Y > waitTime_line7Y){
								minigame3_line7Y=0;
								new_orc_line7Y = 1;
							}
							
						}
	}
	
	/// <summary>
	/// Top lane at y = 22.56, spawning orc_right1 from x = 12.72 with the horse sound; sizes 2 or 3
	/// and pauses of 4 to 6 s. Lanes sit 3.76 apart in y, and right-facing prefabs start at x =
	/// 12.72 while left ones start at -15.81.
	/// </summary>
	public	virtual 	void  Line8Y (){
							if(new_orc_line8Y==1){
							minigame3_line8Y+=Time.deltaTime;
							if(minigame3_line8Y > line8YTiming){
								
								minigame3_line8Y = 0;
								
								orc8Y_Instanciated =orc8Y_Instanciated +1;
								
								if(orc8Y_Instanciated>total_orc8Y){
									audio2.SendMessage("PlaySound",horses_sound);
									orc8Y_Instanciated =0;	
									new_orc_line8Y=0;
									
									total_orc8Y = Random.Range(2,4);
									
									waitTime_line8Y = Random.Range(4,7);	
									minigame3_line8Y = 0;
								}
								GameObject orc = Instantiate(orc_right1, new Vector3(0,0,0),Quaternion.identity) as GameObject;
								orc.transform.position = new Vector3(12.72f, 22.56f, orc.transform.position.z);
								
							}
						}else{
							minigame3_line8Y+=Time.deltaTime;
							if(minigame3_line8Y > waitTime_line8Y){
								minigame3_line8Y=0;
								new_orc_line8Y = 1;
							}
							
						}
	}
}
