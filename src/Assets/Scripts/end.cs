/*
 * Plays a scripted ending sequence with Unity's immediate-mode GUI by stepping an integer page
 * from 0 to 23, with one branch of OnGUI per step. On each repaint, page first picks a background.
 * Then that page's step runs: fades driven by colorAlpha at 0.3 per second, holds counted by
 * timerTo_NextPage at 0.2 per second, and sliding mug and axe images. Opacity comes from writing
 * GUI.color before each draw, so the order of color changes and draws decides what fades. The last
 * step stores values in PlayerPrefs and loads the "begin" scene.
 */
using UnityEngine;

[System.Serializable]
public class end : MonoBehaviour {

	public Texture2D end1;
	public Texture2D end2;
	public Texture2D end3;
	/// <summary>
	/// The six scene textures are full-screen backgrounds for the page pairs 7–8, 9–10, 11–12,
	/// 13–14, 15–16 and 17–18, one texture per pair.
	/// </summary>
	public Texture2D scene1;
	public Texture2D scene2;
	public Texture2D scene3;
	public Texture2D scene4;
	public Texture2D scene5;
	public Texture2D scene6;
	/// <summary>
	/// blackT serves two uses. It is the 50-pixel bar at y 719 behind each caption, and it is the
	/// full-screen layer whose opacity, taken from GUI.color, makes every fade to or from black.
	/// </summary>
	public Texture2D blackT;
	public int XXAA;
	public int XXBB;
	public int scaleX;
	public int scaleY;
	public Font font1;
	/// <summary>
	/// colorAlpha is the fade level from 0 to 1, shared by all pages. A page either inherits the
	/// value the previous page left or has it reset to 0 on the switch, so the value on entry
	/// decides whether it starts faded in or out.
	/// </summary>
	public float colorAlpha;
	/// <summary>
	/// page is the current step. It starts at 0 unless set in the Inspector, and OnGUI moves it
	/// forward one at a time.
	/// </summary>
	public int page;
	/// <summary>
	/// timerTo_NextPage is the hold timer and grows by 0.2 per second. A threshold of 1 means 5
	/// seconds, 0.4 means 2 seconds and 1.4 means 7 seconds. Each page switch that uses it resets
	/// it to 0.
	/// </summary>
	public float timerTo_NextPage;
	public Texture2D mug_empty;
	public Texture2D mug_cover;
	/// <summary>
	/// mugLeft is the left mug's x on page 5. It slides from its start value (0 unless set) to 525
	/// at 120 pixels per second, which takes about 4.4 seconds from 0.
	/// </summary>
	public float mugLeft;
	/// <summary>
	/// The right mug slides from 1016 to 519 at 120 pixels per second, 497 pixels in about 4.1
	/// seconds. Its arrival is what sets page_done.
	/// </summary>
	public float mugRight = 1016.0f;
	/// <summary>
	/// colorAlpha2 is a separate fade level for the caption on page 5. It lets the caption fade in
	/// while colorAlpha fades the full-screen black out in the same frame.
	/// </summary>
	public float colorAlpha2;
	/// <summary>
	/// page_done becomes 1 when the right mug stops, and page 5 waits for it before starting its
	/// hold.
	/// </summary>
	public int page_done;
	public Texture2D orcMap;
	public Texture2D Axe;
	/// <summary>
	/// The axe enters from the right edge (x 1024) and from above the top (y -257).
	/// </summary>
	public float axeX = 1024;
	public float axeY = -257;

	// Use this for initialization
	void Start () {
		// All motion here is scaled by Time.deltaTime, which is 0 while timeScale is 0. Setting
		// timeScale to 1 keeps the sequence from freezing if an earlier scene paused time.
		Time.timeScale = 1;
	}

	// Update is called once per frame
	void Update () {

	}

	void OnGUI()
	{
		// OnGUI is called for several events per frame. Acting only on Repaint makes each fade and
		// timer step happen once per frame instead of several times.
		if (Event.current.type != EventType.Repaint)
		{
			return;
		}
		// Background layer: pages 7–18 show one scene per pair of pages and pages 20–21 show
		// orcMap. All other pages draw end2, end1 and end3 in that order, so later textures cover
		// earlier ones where they overlap.
		if (page == 7 || page == 8)
		{
			GUI.DrawTexture(new Rect(0,0,1024,768),scene1);
		}
		else if (page == 9 || page == 10)
		{
			GUI.DrawTexture(new Rect(0,0,1024,768),scene2);
		}
		else if (page == 11 || page == 12)
		{
			GUI.DrawTexture(new Rect(0,0,1024,768),scene3);
		}
		else if (page == 13 || page == 14)
		{
			GUI.DrawTexture(new Rect(0,0,1024,768),scene4);
		}
		else if (page == 15 || page == 16)
		{
			GUI.DrawTexture(new Rect(0,0,1024,768),scene5);
		}
		else if (page == 17 || page == 18)
		{
			GUI.DrawTexture(new Rect(0,0,1024,768),scene6);
		}
		else if (page == 20 || page == 21)
		{
			GUI.DrawTexture(new Rect(0,0,1024,768),orcMap);
		}
		else
		{
			GUI.DrawTexture(new Rect(214,-150,657,657),end2);
			GUI.DrawTexture(new Rect(0,0,1024,768),end1);
			GUI.DrawTexture(new Rect(647,521,378,256),end3);
		}

		GUI.skin.font = font1;

		// Page 0 fades the caption bar in over about 3.3 seconds (1 / 0.3), then switches to page
		// 1.
		if (page == 0)
		{
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				page = 1;
			}
			
			// The alpha in GUI.color applies to everything drawn after it, so the bar takes the
			// current fade level.
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			
			// The bar is drawn before the reset that follows, so the frame that reaches 1 still
			// shows it opaque. The reset then lets page 1 fade its caption in from 0.
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);

			//next page
			if (page == 1){colorAlpha = 0;}
		}
		else if (page == 1)
		{
			//grey label
			Color opaque = GUI.color;
			// Pages 1 to 3 keep the bar fully opaque and apply colorAlpha only to the caption
			// drawn after it.
			opaque.a = 1;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);

			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			// The hold timer runs only once the caption is fully visible. A threshold of 1 at 0.2
			// per second gives 5 seconds before page 2.
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>1)
				{
					timerTo_NextPage=0;
					page=2;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			
			// The caption comes from c.cu with a fixed number. Consecutive pages with the same
			// number show one caption fading in and then fading out.
			GUI.Label(new Rect(191,723,900,60),c.cu(1381212522));
		}
		else if (page == 2)
		{
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			// Page 2 fades the same caption out from 1 to 0 in about 3.3 seconds. It leaves
			// colorAlpha at 0, so page 3 fades its caption in directly.
			colorAlpha = colorAlpha - (0.3f*Time.deltaTime);
			if(colorAlpha<=0)
			{
				colorAlpha = 0;
				page = 3;
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			
			GUI.Label(new Rect(191,723,900,60),c.cu(1381212522));
		}
		else if (page == 3)
		{
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			// Page 3 repeats page 1's fade-in and 5-second hold with a different caption. The
			// reset after the label sends page 4 in with colorAlpha at 0.
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>1)
				{
					timerTo_NextPage=0;
					page=4;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			
			GUI.Label(new Rect(191,723,900,60),c.cu(1381213875));
			
			//next page
			if (page == 4){colorAlpha = 0;}
		}
		else if (page == 4)
		{
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			// Page 4 draws its caption fully opaque, then fades a full-screen black layer over
			// everything. The screen darkens in about 3.3 seconds, then holds for 2 seconds (0.4 /
			// 0.2).
			GUI.Label(new Rect(191,723,900,60),c.cu(1381213875));
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=5;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);

		}
		else if (page == 5)
		{
			// Page 5 dims the background with a half-transparent black layer, then restores full
			// opacity for the mugs.
			Color half = GUI.color;
			half.a = 0.5f;
			GUI.color = half;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);

			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;

			// Each mug moves and is then clamped to its stop position, so a long frame cannot
			// carry it past the stop.
			if (mugLeft < 525)
			{
				mugLeft = mugLeft + Time.deltaTime*120;
				if (mugLeft > 525)
				{
					mugLeft = 525;
				}
			}
			// A negative width draws the texture mirrored, extending left from mugLeft, while the
			// right mug extends right from mugRight. The two mugs end up meeting near x 520.
			GUI.DrawTexture(new Rect(mugLeft,255,-560,266),mug_empty);

			if (mugRight > 519)
			{
				mugRight = mugRight - Time.deltaTime*120;
				if (mugRight < 519)
				{
					mugRight = 519;
					// Only the right mug's arrival sets page_done. With default starts, the left
					// mug (about 4.4 seconds) still finishes inside the 2-second hold that follows
					// the right one (about 4.1 seconds).
					page_done = 1;
					timerTo_NextPage = 0;
				}
			}
			GUI.DrawTexture(new Rect(mugRight,281,560,266),mug_empty);

			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			//grey label
			colorAlpha2 = colorAlpha2 + (0.3f*Time.deltaTime);
			// The caption fades in on colorAlpha2 and is capped at 1.
			if(colorAlpha2>1){colorAlpha2 = 1;}
			Color greyLabel = GUI.color;
			greyLabel.a = colorAlpha2;
			GUI.color = greyLabel;
			GUI.Label(new Rect(191,723,900,60),c.cu(1381213946));
			
			// colorAlpha enters page 5 at 1, as page 4 left it. The full-screen black fades out
			// over about 3.3 seconds to reveal the dimmed scene, and at 0 the overlay is no longer
			// drawn.
			colorAlpha = colorAlpha - (0.3f*Time.deltaTime);
			if(colorAlpha<0){colorAlpha = 0;}
			if (colorAlpha > 0)
			{
				Color faded = GUI.color;
				faded.a = colorAlpha;
				GUI.color = faded;
				GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
			}
			
			// After the right mug stops, a 2-second hold leads to page 6 with colorAlpha reset to
			// 0 for the next fade-in.
			if (page_done == 1)
			{
				//next page
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=6;
					colorAlpha = 0;
				}
			}

		}
		else if (page == 6)
		{
			// Page 6 redraws page 5's final frame with both mugs fixed at their end positions. It
			// then fades full-screen black in over it and leaves colorAlpha at 1 for page 7.
			Color half = GUI.color;
			half.a = 0.5f;
			GUI.color = half;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);

			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(525,255,-560,266),mug_empty);
			GUI.DrawTexture(new Rect(519,281,560,266),mug_empty);
			
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			//grey label
			GUI.Label(new Rect(191,723,900,60),c.cu(1381213946));
			
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				page = 7;
			}
		
		}
		else if (page == 7)
		{
			
			//grey label
			Color opaque = GUI.color;
			// Pages 7 to 18 come in pairs, each taking about 3.3 + 2 seconds per page. The odd
			// page starts black and fades the overlay out to show its scene and caption, then
			// holds 2 seconds. The even page keeps the caption, fades back to black and holds
			// another 2 seconds.
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			//grey label
			GUI.Label(new Rect(317,723,900,60),c.cu(1381213759));
			
			
			colorAlpha = colorAlpha - (0.3f*Time.deltaTime);
			if(colorAlpha<=0)
			{
				colorAlpha = 0;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=8;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}
		else if (page == 8)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(317,723,900,60),c.cu(1381213759));
			
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=9;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}		
		else if (page == 9)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
	
			GUI.Label(new Rect(337,723,900,60),c.cu(1381213790));
			
			
			colorAlpha = colorAlpha - (0.3f*Time.deltaTime);
			if(colorAlpha<=0)
			{
				colorAlpha = 0;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=10;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}
		if (page == 10)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(337,723,900,60),c.cu(1381213790));
			
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=11;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}		
		else if (page == 11)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(337,723,900,60),c.cu(1381213822));
			
			
			colorAlpha = colorAlpha - (0.3f*Time.deltaTime);
			if(colorAlpha<=0)
			{
				colorAlpha = 0;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=12;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}
		if (page == 12)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(337,723,900,60),c.cu(1381213822));
			
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=13;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}		
		else if (page == 13)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(364,723,900,60),c.cu(1381214104));
			

			colorAlpha = colorAlpha - (0.3f*Time.deltaTime);
			if(colorAlpha<=0)
			{
				colorAlpha = 0;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=14;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}
		if (page == 14)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(364,723,900,60),c.cu(1381214104));
			
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=15;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}		
		else if (page == 15)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(349,723,900,60),c.cu(1381214084));
			
			
			colorAlpha = colorAlpha - (0.3f*Time.deltaTime);
			if(colorAlpha<=0)
			{
				colorAlpha = 0;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=16;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}
		if (page == 16)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(349,723,900,60),c.cu(1381214084));
			
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=17;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}		
		else if (page == 17)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(349,723,900,60),c.cu(1381214117));
			
			
			colorAlpha = colorAlpha - (0.3f*Time.deltaTime);
			if(colorAlpha<=0)
			{
				colorAlpha = 0;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=18;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}
		if (page == 18)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(349,723,900,60),c.cu(1381214117));
			
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=19;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			// This is the only switch in the scene pairs that resets colorAlpha, because page 19
			// fades its caption in from 0.
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
			
			//next page
			if (page == 19){colorAlpha = 0;}
		}
		else if (page == 19)
		{
			//grey label
			Color opaque = GUI.color;
			// Page 19 covers the whole screen with opaque black, with no separate bar. It fades
			// its caption in on top, holds 2 seconds, and passes colorAlpha at 1 to page 20.
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
			
			
			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=20;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			
			GUI.Label(new Rect(307,723,900,60),c.cu(1381214144));
		}
		else if (page == 20)
		{
			//grey label
			Color opaque = GUI.color;
			// Page 20 shows orcMap and fades the black overlay out from 1, the same way as the odd
			// scene pages.
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);
			
			GUI.Label(new Rect(279,723,900,60),c.cu(1381213979));
			
			
			colorAlpha = colorAlpha - (0.3f*Time.deltaTime);
			if(colorAlpha<=0)
			{
				colorAlpha = 0;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>0.4f)
				{
					timerTo_NextPage=0;
					page=21;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);
		}
		else if (page == 21)
		{
			
			//grey label
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,719,1024,50),blackT);

			// axeX starts at 1024 and is clamped to at least 281 at the end of every frame, so
			// this condition holds from page 21's first frame. The caption and its 5-second hold
			// therefore start while the axe is still moving.
			if (axeX >= 281)
			{
				GUI.Label(new Rect(296,723,900,60),c.cu(1381214001));
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>1)
				{
					timerTo_NextPage=0;
					page=22;
				}
			}
			// The axe is drawn before its position is updated, so each frame shows the previous
			// frame's position.
			GUI.DrawTexture(new Rect(axeX,axeY,512,267),Axe);
			// The axe falls at 600 pixels per second only while it is still moving left. The
			// 743-pixel trip from 1024 to 281 at 1000 pixels per second takes about 0.74 seconds,
			// so y rises by about 446 to roughly 189 and then stops. The 291 cap applies only if
			// the trip lasts longer.
			if (axeX > 281)
			{
				axeY = axeY + Time.deltaTime*600;
				if (axeY > 291)
				{
					axeY = 291;
				}
			}



			axeX = axeX - Time.deltaTime*1000;
			if (axeX < 281)
			{
				axeX = 281;
			}


			
		}
		else if (page == 22)
		{


			// Page 22 fills the screen with opaque black. colorAlpha enters at 0 (page 20 left it
			// there and page 21 leaves it alone), reaches 1 in about 3.3 seconds, then a 7-second
			// hold leads to page 23: about 10.3 seconds in all.
			Color opaque = GUI.color;
			opaque.a = 1f;
			GUI.color = opaque;
			GUI.DrawTexture(new Rect(0,0,1024,768),blackT);

			//fade in black
			colorAlpha = colorAlpha + (0.3f*Time.deltaTime);
			if(colorAlpha>=1)
			{
				colorAlpha = 1;
				timerTo_NextPage = timerTo_NextPage + (0.2f*Time.deltaTime);
				if(timerTo_NextPage>1.4f)
				{
					timerTo_NextPage=0;
					page=23;
				}
			}
			Color faded = GUI.color;
			faded.a = colorAlpha;
			GUI.color = faded;
		}
		else if (page == 23)
		{
			// Page 23 stores three integer values under these keys, then loads the scene named
			// "begin". If this branch runs again before the scene changes, the writes store the
			// same constants.
			PlayerPrefs.SetInt("GameFinal", 1);
			PlayerPrefs.SetInt("ASASASASAASD", 1);
			PlayerPrefs.SetInt("ASASASASAASD1", 400);
			Application.LoadLevel("begin");
		}
	}
}
