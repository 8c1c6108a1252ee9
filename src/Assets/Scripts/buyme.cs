/*
 * Draws a fixed 1024x768 promotional screen with a blinking banner, a bouncing arrow with a sound,
 * a button that opens a store page chosen by OS, and an exit button, then draws a custom cursor
 * over it. All drawing and input handling happen in OnGUI. The blink timers advance only on
 * Repaint events, because OnGUI runs more than once per frame.
 */
using UnityEngine;

public class buyme : MonoBehaviour {
	
	public Texture2D buy_me_fullscreen;
	public Texture2D buy_me;
	public Texture2D arrow_me;
	public Texture2D exit_me;
	public Texture2D cursor;
	public Texture2D buyButton;
	
	public int AX;
	public int AY;
	public float boingTime = 0;
	public int bshow=0;
	
	public float buyTime = 0;
	public int b2show = 1;
	
	public AudioClip clickit;
	public AudioClip boingA;
	
	//What do I want to show the button for. 1 - Android, 2 - IOS, 3 - KONGREGATE
	//CHANGE ONLY WHEN YOU KNOW WHAT YOU ARE DOING!! THE CODE IS COMPLETE!
	public int OS = 1;
	
	public void OnGUI () {
		GUI.DrawTexture (new Rect(0, 0, 1024, 768), buy_me_fullscreen);
		
		if(Event.current.type == EventType.Repaint){
			// The banner toggles every 2 s, so it is shown for 2 s and then hidden for 2 s.
			buyTime += Time.deltaTime;
		}
		if(buyTime >= 2){
			buyTime =0;
			if(b2show == 1){
				b2show = 0;
			}else{
				b2show = 1;
			}
		}
		if(b2show == 1){
			GUI.DrawTexture (new Rect(643, 547, 240, 50), buy_me);
		}
		
		// Input.mousePosition counts y from the bottom while GUI rects count from the top. On a
		// 768-pixel-tall screen, mouse y 133 to 266 covers GUI y 502 to 635, roughly the button
		// below.
		if(Input.mousePosition.x >= 609 && Input.mousePosition.x <= 920 && Input.mousePosition.y >= 133 && Input.mousePosition.y <= 266){
			GUI.DrawTexture (new Rect(609, 505, 311, 133), buyButton);
		}
		
		// With an OS value other than 1, 2 or 3, the button only plays the click.
		if (GUI.Button(new Rect(609, 507, 311, 133),"","OrcRainButtons")){
			this.audio.PlayOneShot(clickit);
			//Google PLAY
            if (OS == 1)
            {
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.OrcFall");
			//IOS
            }else if (OS == 2)
			{
				Application.OpenURL("https://itunes.apple.com/br/app/orc-fall/idYOUR_APP_ID?mt=8");
			//KONGREGATE
			}else if (OS == 3)
			{
				Application.OpenURL("https://www.kongregate.com/games/example_studio/orc-fall");
			
			}
		}
		
		//boing
		
		if(Event.current.type == EventType.Repaint){
			boingTime += Time.deltaTime;
		}
		// The arrow flips every 0.9 s, and the sound plays only when it appears.
		if(boingTime >= 0.9f){
			boingTime =0;
			if(bshow == 1){
				bshow = 0;
			}else{
				bshow = 1;
				this.audio.PlayOneShot(boingA);
			}
		}
		if(bshow == 1){
			GUI.DrawTexture (new Rect(875, 424, 130, 129), arrow_me);
		}
		
		// Same mirrored y test: mouse y 640 to 740 is GUI y 28 to 128 on a 768-tall screen.
		if(Input.mousePosition.x >= 33 && Input.mousePosition.x <= 133 && Input.mousePosition.y >= 640 && Input.mousePosition.y <= 740){
			GUI.DrawTexture (new Rect(34,32, 100, 100), exit_me);
		}
		
		if (GUI.Button(new Rect(33, 32, 100, 100),"","OrcRainButtons")){
			this.audio.PlayOneShot(clickit);
			Application.Quit();
		}
		
		render_cursor();
	}
	
	//custom cursor
		public void render_cursor()
		{
			//turn off default cursor
			Screen.showCursor = false;
			// Subtracting from Screen.height turns the bottom-origin mouse y into GUI's top-origin
			// y.
			GUI.DrawTexture(new Rect(Input.mousePosition.x,
				Screen.height - Input.mousePosition.y,41,41),cursor);
		}
}
