/*
 * Shows a map with looping music and, for level 1, plays a timed intro in OnGUI: three text lines
 * appear one after another with a sound, the two walkers are sent messages, a fight image appears,
 * and then a continue button is shown. SetLevel starts the sequence only while Show_Mapa is 1, and
 * OnGUI draws nothing once Show_Mapa is 0. Clicking continue starts Mouse_Click. It hides the
 * map's walkers and clouds, then sends a message to this object.
 */
using System;
using System.Collections;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Mapa : MonoBehaviour
{
	public int Show_Mapa;
	
	public Texture2D mapa;
	
	public GameObject oFundo;
	
	public Texture2D line1;
	
	public Texture2D line2;
	
	public Texture2D line3;
	
	public AudioClip som;
	
	public AudioClip FightAudio;
	
	public int Nivel;
	
	public Texture2D fight;
	
	public float contador;
	
	/// <summary>
	/// Stage of the level 1 intro, from 0 to 5. OnGUI advances it as contador passes 7, 10, 13, 16
	/// and 19 seconds.
	/// </summary>
	public int FSM;
	
	public AudioClip musica;
	
	public GameObject OrcWalk;
	
	public GameObject Knight;
	
	public bool mostra_continue;
	
	public Texture2D continue_glow;
	
	public Texture2D continue_normal;
	
	public GameObject nuvem1;
	
	public GameObject nuvem2;
	
	public AudioClip gui_mouse_click;
	
	public AudioClip gui_mouse_over;
	
	public int gui_over;
	
	public Mapa()
	{
		Show_Mapa = 1;
	}
	
	public void Start()
	{
		gameObject.SendMessage(c.cu(1381185900));
		oFundo.renderer.material.mainTexture = mapa;
		audio.clip = musica;
		audio.loop = true;
		audio.Play();
		// Hides both walkers when the map starts with Show_Mapa switched off.
		if (Show_Mapa == 0)
		{
			OrcWalk.renderer.enabled = false;
			Knight.renderer.enabled = false;
		}
	}
	
	public void SetLevel(int onivel)
	{
		if (Show_Mapa == 1)
		{
			Nivel = onivel;
			// Only level 1 places the walkers and makes them visible; any other level just stores
			// the number.
			if (Nivel == 1)
			{
				OrcWalk.SendMessage(c.cu(1381187217), new Vector3(-6f, 7.87f, 10f));
				OrcWalk.SendMessage(c.cu(1381187201), new Vector3(-3.6f, 6.19f, 10f));
				OrcWalk.renderer.enabled = true;
				Knight.renderer.enabled = true;
			}
		}
	}
	
	public IEnumerator Mouse_Click()
	{
		// After 0.2 s, switches the map off so OnGUI stops drawing, then hides the map's objects.
		yield return new WaitForSeconds(0.2f);
		Show_Mapa = 0;
		OrcWalk.renderer.enabled = false;
		Knight.renderer.enabled = false;
		nuvem1.renderer.enabled = false;
		nuvem2.renderer.enabled = false;
		gameObject.SendMessage(c.cu(1381185907));
	}
	
	public void OnGUI()
	{
		if (Show_Mapa != 1)
		{
			return;
		}
		
		if (Nivel == 1)
		{
			// OnGUI runs several times per frame, so time is added only on Repaint events, which
			// keeps contador counting in seconds.
			if (Event.current.type == EventType.Repaint)
			{
				contador += Time.deltaTime;
			}
			// The chain tests the highest threshold first. Each middle stage needs the stage
			// before it, so a sound plays once per step: 7 s gives 0→1, 10 s gives 1→2, 13 s gives
			// 2→3, 16 s gives 3→4.
			if (contador >= 19f)
			{
				// The fight sound plays only on the first call that reaches stage 5.
				if (FSM != 5)
				{
					audio.PlayOneShot(FightAudio);
				}
				FSM = 5;
				mostra_continue = true;
			}
			else if (contador >= 16f)
			{
				// Stage 4 adds no new line; it only sends one message to each walker.
				if (FSM == 3)
				{
					FSM = 4;
					OrcWalk.SendMessage(c.cu(1381187248));
					Knight.SendMessage(c.cu(1381187233));
				}
			}
			else if (contador >= 13f)
			{
				if (FSM == 2)
				{
					FSM = 3;
					audio.PlayOneShot(som);
				}
			}
			else if (contador >= 10f)
			{
				if (FSM == 1)
				{
					FSM = 2;
					audio.PlayOneShot(som);
				}
			}
			else if (contador >= 7f && FSM == 0)
			{
				FSM = 1;
				audio.PlayOneShot(som);
			}
			
			// Each stage redraws every earlier line too, so the text builds up on screen.
			if (FSM == 1)
			{
				GUI.DrawTexture(new Rect(20f, 520f, 190f, 23f), line1);
			}
			else if (FSM == 2)
			{
				GUI.DrawTexture(new Rect(20f, 520f, 190f, 23f), line1);
				GUI.DrawTexture(new Rect(20f, 545f, 362f, 25f), line2);
			}
			else if (FSM == 3 || FSM == 4)
			{
				GUI.DrawTexture(new Rect(20f, 520f, 190f, 23f), line1);
				GUI.DrawTexture(new Rect(20f, 545f, 362f, 25f), line2);
				GUI.DrawTexture(new Rect(20f, 580f, 624f, 38f), line3);
			}
			else if (FSM == 5)
			{
				GUI.DrawTexture(new Rect(20f, 520f, 190f, 23f), line1);
				GUI.DrawTexture(new Rect(20f, 545f, 362f, 25f), line2);
				GUI.DrawTexture(new Rect(20f, 580f, 624f, 38f), line3);
				GUI.DrawTexture(new Rect(372f, 54f, 114.8f, 99.4f), fight);
			}
		}
		
		if (mostra_continue)
		{
			Vector3 mouse = Input.mousePosition;
			// Input.mousePosition counts y from the bottom while GUI rects count from the top, so
			// y is flipped before the hit test.
			mouse.y = Screen.height - mouse.y;
			if (new Rect(774f, 670f, 250f, 94f).Contains(mouse))
			{
				// gui_over makes the hover sound play once each time the pointer enters, not on
				// every OnGUI call.
				if (gui_over == 0)
				{
					audio.PlayOneShot(gui_mouse_over);
				}
				gui_over = 1;
				if (GUI.Button(new Rect(774f, 670f, 250f, 94f), continue_glow, (GUIStyle)c.cu(1381212571)))
				{
					audio.PlayOneShot(gui_mouse_click);
					StartCoroutine(Mouse_Click());
				}
			}
			else
			{
				gui_over = 0;
				// Outside the hover area the button only shows the normal image, and its click
				// result is ignored.
				GUI.Button(new Rect(774f, 670f, 250f, 94f), continue_normal, (GUIStyle)c.cu(1381212571));
			}
		}
	}
}
