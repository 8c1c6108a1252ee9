/*
 * Draws the in-game options overlay on each GUI pass and holds small helpers for coins, one-shot
 * audio and minigame flags. do_Options fades a black backdrop in, then nearly freezes time, and
 * draws the Back and Main Menu buttons with a hover glow. It also draws a fullscreen toggle, a
 * second toggle and two drag sliders, and writes each setting to PlayerPrefs as it changes.
 * renderCoins, PlayAudioClip/Kill, the two minigame-3 endings and RedScreen are separate entry
 * points that only set fields or create and destroy objects.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Object = UnityEngine.Object;

public partial class ingame_buttons : MonoBehaviour
{
	public virtual void do_Options()
	{
		bool trueFlag = true;
		// The backdrop alpha rises 0.5 per second, so from 0 it reaches the 0.6 cap after 1.2 s.
		// Only then is timeScale dropped to 0.001; deltaTime shrinks with it, and the clamp keeps
		// alpha at 0.6.
		alpha_color += 0.5f * Time.deltaTime;
		if (!(alpha_color <= 0.6f))
		{
			alpha_color = 0.6f;
			Time.timeScale = 0.001f;
		}
		GUI.skin.font = font3;
		int backHover;
		int mainMenuHover;
		int fullScreenSetting;
		int levelSetting;
		int storedLevelSetting;
		float volume;
		float soundVolume;
		float alpha = alpha_color;
		Color fadeColor = GUI.color;
		fadeColor.a = alpha;
		GUI.color = fadeColor;
		GUI.DrawTexture(new Rect(0, 0, 1024, 768), myBlack);
		float fullAlpha = 1f;
		Color solidColor = GUI.color;
		solidColor.a = fullAlpha;
		GUI.color = solidColor;
		GUI.DrawTexture(new Rect(154, 96, 716, 556), options_window);
		backHover = 0;
		// Input.mousePosition counts y from the bottom, while GUI rects count from the top. On a
		// 768-high screen, y 24–148 is 620–744 from the top, beside the button drawn at y 638.
		if (!(Input.mousePosition.x < 204))
		{
			if (!(Input.mousePosition.x > 512))
			{
				if (!(Input.mousePosition.y < 24))
				{
					if (!(Input.mousePosition.y > 148))
					{
						backHover = 1;
					}
				}
			}
		}
		if (backHover == 0)
		{
			GUI.DrawTexture(new Rect(204, 638, 308, 124), button_back_normal);
		}
		else
		{
			GUI.DrawTexture(new Rect(204, 638, 308, 124), button_back_highlight);
		}
		mainMenuHover = 0;
		if (!(Input.mousePosition.x < 535))
		{
			if (!(Input.mousePosition.x > 843))
			{
				if (!(Input.mousePosition.y < 24))
				{
					if (!(Input.mousePosition.y > 148))
					{
						mainMenuHover = 1;
					}
				}
			}
		}
		if (mainMenuHover == 0)
		{
			GUI.DrawTexture(new Rect(535, 638, 308, 124), MainMenu_Normal);
		}
		else
		{
			GUI.DrawTexture(new Rect(535, 638, 308, 124), MainMenu_Glow);
		}
		color_Black();
		GUI.Label(new Rect(262, 174, 800, 100), c.cu(1381214878));
		GUI.Label(new Rect(262, 316, 800, 100), c.cu(1381214851));
		GUI.skin.font = myFont2;
		GUI.Label(new Rect(262, 499, 800, 100), c.cu(1381214896));
		GUI.Label(new Rect(576, 499, 800, 100), c.cu(1381173116));
		GUI.skin.font = font3;
		color_White();
		GUI.DrawTexture(new Rect(423, 259, 291, 35), slider);
		GUI.DrawTexture(new Rect(423, 405, 291, 35), slider);
		GUI.DrawTexture(new Rect(429, 495, 80, 82), empty_checkbox);
		if (Screen.fullScreen == trueFlag)
		{
			GUI.DrawTexture(new Rect(421, 492, 93, 78), dagger_checkbox);
		}
		if (GUI.Button(new Rect(422, 487, 93, 93), string.Empty, (GUIStyle)c.cu(1381212571)))
		{
			PlayClick();
			bool fullScreenOn = !Screen.fullScreen;
			Screen.fullScreen = fullScreenOn;
			// The resolution is forced to 1024x768, which matches the fixed rects used throughout,
			// with the new fullscreen flag.
			Screen.SetResolution(1024, 768, fullScreenOn);
			fullScreenSetting = 0;
			if (fullScreenOn == trueFlag)
			{
				fullScreenSetting = 1;
			}
			else
			{
				fullScreenSetting = 0;
			}
			PlayerPrefs.SetInt(c.cu(1381214886), fullScreenSetting);
		}
		GUI.DrawTexture(new Rect(663, 495, 80, 82), empty_checkbox);
		// This is read from PlayerPrefs on every pass; a missing key reads as 0, so the box starts
		// unchecked.
		levelSetting = PlayerPrefs.GetInt(c.cu(1381173116));
		if (levelSetting == 1)
		{
			GUI.DrawTexture(new Rect(655, 492, 93, 78), dagger_checkbox);
		}
		if (GUI.Button(new Rect(656, 487, 93, 93), string.Empty, (GUIStyle)c.cu(1381212571)))
		{
			PlayClick();
			storedLevelSetting = PlayerPrefs.GetInt(c.cu(1381173116));
			// Only 0 turns on; any other stored value turns off.
			if (storedLevelSetting == 0)
			{
				levelSetting = 1;
			}
			else
			{
				levelSetting = 0;
			}
			PlayerPrefs.SetInt(c.cu(1381173116), levelSetting);
			Show_Level();
		}
		GUI.DrawTexture(new Rect(443 + volumeX, 224, 35, 90), bar_to_slide);
		GUI.DrawTexture(new Rect(443 + soundX, 370, 35, 90), bar_to_slide);
		// While the button is held, each slider's hit zone is its handle widened by 60 px per
		// side. Its y band, flipped, lines up with the handle rows at 224 and 370.
		if (Input.GetButton(c.cu(1381213589)))
		{
			Vector3 volumeMouseLeft = Input.mousePosition;
			if (!(volumeMouseLeft.x < 443 + volumeX - 60))
			{
				Vector3 volumeMouseRight = Input.mousePosition;
				if (!(volumeMouseRight.x > 478 + volumeX + 60))
				{
					Vector3 volumeMouseBottom = Input.mousePosition;
					if (!(volumeMouseBottom.y < 454))
					{
						Vector3 volumeMouseTop = Input.mousePosition;
						if (!(volumeMouseTop.y > 544))
						{
							// The mouse x is mapped onto a 0–219 track and then divided into 0–1.
							// For example, x = 568.5 gives 109.5, which is volume 0.5, and the
							// handle is then drawn at 443 + 109.5.
							volumeX = Input.mousePosition.x - 459;
							if (!(volumeX >= 0))
							{
								volumeX = 0;
							}
							if (!(volumeX <= 219))
							{
								volumeX = 219;
							}
							volume = volumeX / 219;
							audio2.SendMessage(c.cu(1381172720), volume);
							PlayerPrefs.SetFloat(c.cu(1381213381), volume);
							PlayClick();
						}
					}
				}
			}
			{
				Vector3 soundMouseLeft = Input.mousePosition;
				if (!(soundMouseLeft.x < 443 + soundX - 60))
				{
					Vector3 soundMouseRight = Input.mousePosition;
					if (!(soundMouseRight.x > 478 + soundX + 60))
					{
						Vector3 soundMouseBottom = Input.mousePosition;
						if (!(soundMouseBottom.y < 308))
						{
							Vector3 soundMouseTop = Input.mousePosition;
							if (!(soundMouseTop.y > 398))
							{
								soundX = Input.mousePosition.x - 459;
								if (!(soundX >= 0))
								{
									soundX = 0;
								}
								if (!(soundX <= 219))
								{
									soundX = 219;
								}
								soundVolume = soundX / 219;
								audio.volume = soundVolume;
								PlayerPrefs.SetFloat(c.cu(1381213335), soundVolume);
							}
						}
					}
				}
			}
		}
		if (GUI.Button(new Rect(560, 656, 260, 82), string.Empty, (GUIStyle)c.cu(1381212571)))
		{
			audio2.SendMessage(c.cu(1381187345), gui_mouse_click);
			// timeScale is restored before loading, because it carries over into the next scene.
			Time.timeScale = 1;
			Application.LoadLevel(c.cu(1381214055));
		}
		if (GUI.Button(new Rect(225, 656, 260, 82), string.Empty, (GUIStyle)c.cu(1381212571)))
		{
			// Closing the menu restores normal time, but alpha_color is not reset here.
			menu_open = false;
			Time.timeScale = 1;
			audio2.SendMessage(c.cu(1381187345), gui_mouse_click);
		}
		render_cursor();
	}

	public virtual void renderCoins()
	{
		GameObject[] coins = null;
		coins = GameObject.FindGameObjectsWithTag(c.cu(1381172031));
		Vector3 screenPos;
		int i = 0;
		GameObject[] coinArray = coins;
		for (int count = coinArray.Length; i < count; i = checked(i + 1))
		{
			screenPos = MainCamera.WorldToScreenPoint(coinArray[i].transform.position);
			// Screen y is flipped into GUI space, and the 50x50 texture is centred by offsetting
			// 25 px.
			GUI.DrawTexture(new Rect(screenPos.x - 25, Screen.height - screenPos.y - 25, 50, 50), coinTexture);
		}
	}

	public virtual GameObject PlayAudioClip(AudioClip clip, Vector3 position, float volume)
	{
		// The new object persists after playback; the caller keeps the returned object and passes
		// it to Kill to remove it.
		GameObject audioObject = new GameObject(c.cu(1381172704));
		AudioSource source = (AudioSource)audioObject.AddComponent(typeof(AudioSource));
		audioObject.transform.position = position;
		source.clip = clip;
		source.volume = volume;
		source.Play();
		return audioObject;
	}

	public virtual void Kill(GameObject objecto)
	{
		// Unity's bool operator also treats already-destroyed objects as false, so repeat calls
		// return early.
		if (!objecto)
		{
			return;
		}
		object source = objecto.GetComponent(typeof(AudioSource));
		// The AudioSource is handled through late-bound calls: a named property is set to 0 and a
		// parameterless method is invoked, before the component and then its object are destroyed.
		RuntimeServices.SetProperty(source, c.cu(1381172491), 0);
		UnityRuntimeServices.Invoke(source, c.cu(1381186029), new object[0], typeof(MonoBehaviour));
		Object.Destroy((Object)RuntimeServices.Coerce(source, typeof(Object)));
		Object.Destroy(objecto);
	}

	public virtual void Minigame3_Over()
	{
		// Both minigame-3 endings set the same over flag and hide ourBarrelGuy; they differ only
		// in minigame3_lost (1 here, 0 on a win).
		miniGame_really_over = 1;
		minigame3_lost = 1;
		ourBarrelGuy.active = false;
	}

	public virtual void mini3_Won()
	{
		miniGame_really_over = 1;
		minigame3_lost = 0;
		ourBarrelGuy.active = false;
	}

	public virtual void RedScreen()
	{
		drawRed = true;
		// redTime is zeroed, so a repeat call while drawRed is already set restarts the count.
		redTime = 0;
	}
}
