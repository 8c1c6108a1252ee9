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
		GUI.DrawTexture(new Rect((float)0, (float)0, (float)1024, (float)768), (Texture)myBlack);
		float fullAlpha = 1f;
		Color solidColor = GUI.color;
		solidColor.a = fullAlpha;
		GUI.color = solidColor;
		GUI.DrawTexture(new Rect((float)154, (float)96, (float)716, (float)556), (Texture)options_window);
		backHover = 0;
		if (!(Input.mousePosition.x < (float)204))
		{
			if (!(Input.mousePosition.x > (float)512))
			{
				if (!(Input.mousePosition.y < (float)24))
				{
					if (!(Input.mousePosition.y > (float)148))
					{
						backHover = 1;
					}
				}
			}
		}
		if (backHover == 0)
		{
			GUI.DrawTexture(new Rect((float)204, (float)638, (float)308, (float)124), (Texture)button_back_normal);
		}
		else
		{
			GUI.DrawTexture(new Rect((float)204, (float)638, (float)308, (float)124), (Texture)button_back_highlight);
		}
		mainMenuHover = 0;
		if (!(Input.mousePosition.x < (float)535))
		{
			if (!(Input.mousePosition.x > (float)843))
			{
				if (!(Input.mousePosition.y < (float)24))
				{
					if (!(Input.mousePosition.y > (float)148))
					{
						mainMenuHover = 1;
					}
				}
			}
		}
		if (mainMenuHover == 0)
		{
			GUI.DrawTexture(new Rect((float)535, (float)638, (float)308, (float)124), (Texture)MainMenu_Normal);
		}
		else
		{
			GUI.DrawTexture(new Rect((float)535, (float)638, (float)308, (float)124), (Texture)MainMenu_Glow);
		}
		color_Black();
		GUI.Label(new Rect((float)262, (float)174, (float)800, (float)100), c.cu(1381214878));
		GUI.Label(new Rect((float)262, (float)316, (float)800, (float)100), c.cu(1381214851));
		GUI.skin.font = myFont2;
		GUI.Label(new Rect((float)262, (float)499, (float)800, (float)100), c.cu(1381214896));
		GUI.Label(new Rect((float)576, (float)499, (float)800, (float)100), c.cu(1381173116));
		GUI.skin.font = font3;
		color_White();
		GUI.DrawTexture(new Rect((float)423, (float)259, (float)291, (float)35), (Texture)slider);
		GUI.DrawTexture(new Rect((float)423, (float)405, (float)291, (float)35), (Texture)slider);
		GUI.DrawTexture(new Rect((float)429, (float)495, (float)80, (float)82), (Texture)empty_checkbox);
		if (Screen.fullScreen == trueFlag)
		{
			GUI.DrawTexture(new Rect((float)421, (float)492, (float)93, (float)78), (Texture)dagger_checkbox);
		}
		if (GUI.Button(new Rect((float)422, (float)487, (float)93, (float)93), string.Empty, (GUIStyle)c.cu(1381212571)))
		{
			PlayClick();
			bool fullScreenOn = !Screen.fullScreen;
			Screen.fullScreen = fullScreenOn;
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
		GUI.DrawTexture(new Rect((float)663, (float)495, (float)80, (float)82), (Texture)empty_checkbox);
		levelSetting = PlayerPrefs.GetInt(c.cu(1381173116));
		if (levelSetting == 1)
		{
			GUI.DrawTexture(new Rect((float)655, (float)492, (float)93, (float)78), (Texture)dagger_checkbox);
		}
		if (GUI.Button(new Rect((float)656, (float)487, (float)93, (float)93), string.Empty, (GUIStyle)c.cu(1381212571)))
		{
			PlayClick();
			storedLevelSetting = PlayerPrefs.GetInt(c.cu(1381173116));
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
		GUI.DrawTexture(new Rect(443 + volumeX, (float)224, (float)35, (float)90), (Texture)bar_to_slide);
		GUI.DrawTexture(new Rect(443 + soundX, (float)370, (float)35, (float)90), (Texture)bar_to_slide);
		if (Input.GetButton(c.cu(1381213589)))
		{
			Vector3 volumeMouseLeft = Input.mousePosition;
			if (!(volumeMouseLeft.x < 443 + volumeX - 60))
			{
				Vector3 volumeMouseRight = Input.mousePosition;
				if (!(volumeMouseRight.x > 478 + volumeX + 60))
				{
					Vector3 volumeMouseBottom = Input.mousePosition;
					if (!(volumeMouseBottom.y < (float)454))
					{
						Vector3 volumeMouseTop = Input.mousePosition;
						if (!(volumeMouseTop.y > (float)544))
						{
							volumeX = Input.mousePosition.x - 459;
							if (!(volumeX >= (float)0))
							{
								volumeX = 0;
							}
							if (!(volumeX <= 219))
							{
								volumeX = 219;
							}
							volume = (float)0;
							volume = volumeX / (float)219;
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
						if (!(soundMouseBottom.y < (float)308))
						{
							Vector3 soundMouseTop = Input.mousePosition;
							if (!(soundMouseTop.y > (float)398))
							{
								soundX = Input.mousePosition.x - 459;
								if (!(soundX >= (float)0))
								{
									soundX = 0;
								}
								if (!(soundX <= 219))
								{
									soundX = 219;
								}
								soundVolume = (float)0;
								soundVolume = soundX / (float)219;
								audio.volume = soundVolume;
								PlayerPrefs.SetFloat(c.cu(1381213335), soundVolume);
							}
						}
					}
				}
			}
		}
		if (GUI.Button(new Rect((float)560, (float)656, (float)260, (float)82), string.Empty, (GUIStyle)c.cu(1381212571)))
		{
			audio2.SendMessage(c.cu(1381187345), gui_mouse_click);
			Time.timeScale = (float)1;
			Application.LoadLevel(c.cu(1381214055));
		}
		if (GUI.Button(new Rect((float)225, (float)656, (float)260, (float)82), string.Empty, (GUIStyle)c.cu(1381212571)))
		{
			menu_open = false;
			Time.timeScale = (float)1;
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
			GUI.DrawTexture(new Rect(screenPos.x - 25, Screen.height - screenPos.y - 25, (float)50, (float)50), (Texture)coinTexture);
		}
	}

	public virtual GameObject PlayAudioClip(AudioClip clip, Vector3 position, float volume)
	{
		GameObject audioObject = new GameObject(c.cu(1381172704));
		AudioSource source = (AudioSource)audioObject.AddComponent(typeof(AudioSource));
		source.clip = clip;
		source.volume = volume;
		source.Play();
		return audioObject;
	}

	public virtual void Kill(GameObject objecto)
	{
		if (!objecto)
		{
			return;
		}
		object source = objecto.GetComponent(typeof(AudioSource));
		RuntimeServices.SetProperty(source, c.cu(1381172491), 0);
		UnityRuntimeServices.Invoke(source, c.cu(1381186029), new object[0], typeof(MonoBehaviour));
		Object.Destroy((Object)RuntimeServices.Coerce(source, typeof(Object)));
		Object.Destroy(objecto);
	}

	public virtual void Minigame3_Over()
	{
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
		redTime = 0;
	}
}
