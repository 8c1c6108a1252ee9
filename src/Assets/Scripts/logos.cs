using System;
using UnityEngine;

[Serializable()]
public class logos : MonoBehaviour
{
	public Texture2D logo1;
	public Texture2D logo2;
	public Texture2D blackT;
	public int wave;
	public float black_alpha;
	public float img_alpha = 0f;
	public float waitTime = 0;
	
	public virtual void Start()
	{
		// The fades use scaled deltaTime, so a timeScale of 0 left by another scene would freeze
		// the sequence.
		Time.timeScale = 1f;
	}
	
	public virtual void OnGUI()
	{
		Color color;
		// OnGUI can run several times per frame. Advancing only on Repaint adds deltaTime once per
		// frame.
		if (Event.current.type != EventType.Repaint)
		{
			return;
		}
		// Fade logo1 in at 0.2 per second, so it takes about 5 seconds to reach full alpha.
		if (System.Convert.ToBoolean(wave == 0))
		{
			img_alpha = img_alpha + 0.2f * Time.deltaTime;
			if (!System.Convert.ToBoolean(img_alpha < 1f))
			{
				wave = 1;
			}
			color = GUI.color;
			color.a = img_alpha;
			GUI.color = color;
			GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo1);
		}
		else
		{
			if (System.Convert.ToBoolean(wave == 1))
			{
				// Hold at 0.5 per second until past 0.6, which is about 1.2 seconds.
				waitTime = waitTime + 0.5f * Time.deltaTime;
				if (!System.Convert.ToBoolean(waitTime <= 0.6f))
				{
					waitTime = 0;
					wave = 2;
				}
				GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo1);
			}
			else
			{
				if (System.Convert.ToBoolean(wave == 2))
				{
					GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo1);
					// Black overlay fades in over logo1. Alpha is reset to 1 afterwards so later
					// draws are not tinted.
					black_alpha = black_alpha + 0.2f * Time.deltaTime;
					color = GUI.color;
					color.a = black_alpha;
					GUI.color = color;
					GUI.DrawTexture(new Rect(0, 0, 1024, 768), blackT);
					color = GUI.color;
					color.a = 1f;
					GUI.color = color;
					if (!System.Convert.ToBoolean(black_alpha < 1f))
					{
						// Both alphas are reset here so the next stage starts fully transparent.
						black_alpha = 0;
						wave = 3;
						img_alpha = 0;
					}
				}
				else
				{
					if (System.Convert.ToBoolean(wave == 3))
					{
						img_alpha = img_alpha + 0.2f * Time.deltaTime;
						if (!System.Convert.ToBoolean(img_alpha < 1f))
						{
							wave = 4;
						}
						color = GUI.color;
						color.a = img_alpha;
						GUI.color = color;
						GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo2);
					}
					else
					{
						if (System.Convert.ToBoolean(wave == 4))
						{
							GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo2);
							black_alpha = black_alpha + 0.2f * Time.deltaTime;
							color = GUI.color;
							color.a = black_alpha;
							GUI.color = color;
							GUI.DrawTexture(new Rect(0, 0, 1024, 768), blackT);
							color = GUI.color;
							color.a = 1f;
							GUI.color = color;
							if (!System.Convert.ToBoolean(black_alpha < 1f))
							{
								black_alpha = 0;
								wave = 5;
								img_alpha = 0;
								waitTime = 0;
							}
						}
						else
						{
							if (System.Convert.ToBoolean(wave == 5))
							{
								waitTime = waitTime + 0.5f * Time.deltaTime;
								if (!System.Convert.ToBoolean(waitTime <= 0.6f))
								{
									waitTime = 0;
									wave = 7;
								}
								GUI.DrawTexture(new Rect(0, 0, 1024, 768), blackT);
							}
							else
							{
								if (System.Convert.ToBoolean(wave == 7))
								{
									// Set wave before loading so that a later repaint cannot
									// request the level a second time.
									wave = 8;
									Application.LoadLevel("title_screen_slide");
								}
							}
						}
					}
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
