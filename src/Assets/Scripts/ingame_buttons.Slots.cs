/*
 * Resets per-game state when the component starts and shows one chosen texture on each of six
 * shield objects, based on an integer code from -1 to 28 per slot. Start clears the ten-entry
 * ActiveHumans and waterBoolean arrays and five wackMole entries, marks all six box fields as -1,
 * hides three background renderers and loads two volumes from PlayerPrefs. Each setboxN stores its
 * code in boxN, deactivates shieldN and, unless the code is -1, reactivates it and picks that
 * slot's texture through a chain of comparisons. setbox6 also switches on a group of HUD
 * renderers, so those stay hidden or as the scene left them until the sixth slot is set.
 * ResetSingleButton passes straight through to ResetButtons.
 */
using System;

using UnityEngine;

using Object = UnityEngine.Object;

public partial class ingame_buttons : MonoBehaviour
{
	/// <summary>
	/// Unity calls Start once, before this component's first Update. It writes the box fields
	/// directly instead of calling the setbox methods, so shields keep whatever active state and
	/// texture the scene gave them until a setbox call arrives.
	/// </summary>
	public virtual void Start()
	{
		// GetInt is called without a default, so a key that was never saved yields 0 for grid_on.
		grid_on = PlayerPrefs.GetInt("grid_var");
		// Time.timeScale is global and survives scene loads, so setting it to 1 makes this scene
		// run at normal speed even if it was left at 0 before loading.
		Time.timeScale = 1f;
		Bomb_Present = 0;
		// Only indices 0 to 9 are cleared. Each of the ten arrays needs at least ten entries or
		// this loop throws IndexOutOfRangeException. Entries past index 9 in a longer array keep
		// their old values.
		for (int i = 0; i < 10; i++)
		{
			ActiveHumans1[i] = 0;
			ActiveHumans2[i] = 0;
			ActiveHumans3[i] = 0;
			ActiveHumans4[i] = 0;
			ActiveHumans5[i] = 0;
			waterBoolean1[i] = 0;
			waterBoolean2[i] = 0;
			waterBoolean3[i] = 0;
			waterBoolean4[i] = 0;
			waterBoolean5[i] = 0;
		}
		NoRender = 0;
		// wackMole needs at least five entries. Indices 0 to 4 are cleared one by one rather than
		// in a loop.
		wackMole[0] = 0;
		wackMole[1] = 0;
		wackMole[2] = 0;
		wackMole[3] = 0;
		wackMole[4] = 0;
		// -1 is the code that the setbox methods treat as an empty slot, so all six slots start
		// empty. Setting these fields does not deactivate shield1 to shield6; only setbox does
		// that.
		box1 = -1;
		box2 = -1;
		box3 = -1;
		box4 = -1;
		box5 = -1;
		box6 = -1;
		// Every call to Start begins at level 1, and the three backgrounds below start hidden.
		GAME_LEVEL = 1;
		game_fundo.renderer.enabled = false;
		game_fundo2.renderer.enabled = false;
		game_fundo3.renderer.enabled = false;
		// The 1.0f default gives full volume when a key was never saved. The audio2 source takes
		// Sound_Volume, and this object's own AudioSource takes Game_Volume.
		audio2.audio.volume = PlayerPrefs.GetFloat("Sound_Volume", 1.0f);
		audio.volume = PlayerPrefs.GetFloat("Game_Volume", 1.0f);
		// Maps a volume in the 0..1 range onto 0..219. For example, a volume of 0.5 gives 109.5.
		// volumeX comes from audio2, which holds Sound_Volume, and soundX comes from this object's
		// source, which holds Game_Volume. audio.audio returns the same AudioSource as audio.
		volumeX = audio2.audio.volume * 219;
		soundX = audio.audio.volume * 219;
	}

	/// <summary>
	/// Sets slot 1 to code b1 and updates shield1 to match. Passing -1 clears the slot and hides
	/// the shield. Any other value shows the shield, and codes 0 to 28 also change its texture.
	/// </summary>
	public virtual void setbox1(int b1)
	{
		// The code is stored before any checks, so box1 holds the value even when it falls outside
		// the table below.
		box1 = b1;
		// Deactivating first and reactivating only inside the branch means a single call both
		// hides the shield for -1 and shows it for every other value. GameObject.active is the
		// legacy Unity property that switches the whole object on or off.
		shield1.active = false;
		if (b1 != -1)
		{
			shield1.active = true;
			// Codes 0 to 10 map to button0 through button10. Codes 11 to 28 map in order to
			// button1_1, button1_2, button1_3, button2_1, button2_2, button3_1 to button3_4,
			// button4_1 to button4_3, button5_1, button5_2 and button6_1 to button6_4. For
			// example, 16 gives button3_1 and 28 gives button6_4. A code such as 29 or -2 matches
			// no branch, so the shield is shown with its previous texture.
			if (box1 == 0)
			{
				// Unity's Renderer.material returns this renderer's own material instance, so
				// changing mainTexture here affects only shield1 and not other objects that share
				// the original material.
				shield1.renderer.material.mainTexture = button0;
			}
			else if (box1 == 1)
			{
				shield1.renderer.material.mainTexture = button1;
			}
			else if (box1 == 2)
			{
				shield1.renderer.material.mainTexture = button2;
			}
			else if (box1 == 3)
			{
				shield1.renderer.material.mainTexture = button3;
			}
			else if (box1 == 4)
			{
				shield1.renderer.material.mainTexture = button4;
			}
			else if (box1 == 5)
			{
				shield1.renderer.material.mainTexture = button5;
			}
			else if (box1 == 6)
			{
				shield1.renderer.material.mainTexture = button6;
			}
			else if (box1 == 7)
			{
				shield1.renderer.material.mainTexture = button7;
			}
			else if (box1 == 8)
			{
				shield1.renderer.material.mainTexture = button8;
			}
			else if (box1 == 9)
			{
				shield1.renderer.material.mainTexture = button9;
			}
			else if (box1 == 10)
			{
				shield1.renderer.material.mainTexture = button10;
			}
			else if (box1 == 11)
			{
				shield1.renderer.material.mainTexture = button1_1;
			}
			else if (box1 == 12)
			{
				shield1.renderer.material.mainTexture = button1_2;
			}
			else if (box1 == 13)
			{
				shield1.renderer.material.mainTexture = button1_3;
			}
			else if (box1 == 14)
			{
				shield1.renderer.material.mainTexture = button2_1;
			}
			else if (box1 == 15)
			{
				shield1.renderer.material.mainTexture = button2_2;
			}
			else if (box1 == 16)
			{
				shield1.renderer.material.mainTexture = button3_1;
			}
			else if (box1 == 17)
			{
				shield1.renderer.material.mainTexture = button3_2;
			}
			else if (box1 == 18)
			{
				shield1.renderer.material.mainTexture = button3_3;
			}
			else if (box1 == 19)
			{
				shield1.renderer.material.mainTexture = button3_4;
			}
			else if (box1 == 20)
			{
				shield1.renderer.material.mainTexture = button4_1;
			}
			else if (box1 == 21)
			{
				shield1.renderer.material.mainTexture = button4_2;
			}
			else if (box1 == 22)
			{
				shield1.renderer.material.mainTexture = button4_3;
			}
			else if (box1 == 23)
			{
				shield1.renderer.material.mainTexture = button5_1;
			}
			else if (box1 == 24)
			{
				shield1.renderer.material.mainTexture = button5_2;
			}
			else if (box1 == 25)
			{
				shield1.renderer.material.mainTexture = button6_1;
			}
			else if (box1 == 26)
			{
				shield1.renderer.material.mainTexture = button6_2;
			}
			else if (box1 == 27)
			{
				shield1.renderer.material.mainTexture = button6_3;
			}
			else if (box1 == 28)
			{
				shield1.renderer.material.mainTexture = button6_4;
			}
		}
	}

	/// <summary>
	/// Uses the same code-to-texture table and the same -1 rule as setbox1, but for box2 and
	/// shield2. The six chains are separate copies, so a new code has to be added to each of them.
	/// </summary>
	public virtual void setbox2(int b2)
	{
		box2 = b2;
		shield2.active = false;
		if (b2 != -1)
		{
			shield2.active = true;
			if (box2 == 0)
			{
				shield2.renderer.material.mainTexture = button0;
			}
			else if (box2 == 1)
			{
				shield2.renderer.material.mainTexture = button1;
			}
			else if (box2 == 2)
			{
				shield2.renderer.material.mainTexture = button2;
			}
			else if (box2 == 3)
			{
				shield2.renderer.material.mainTexture = button3;
			}
			else if (box2 == 4)
			{
				shield2.renderer.material.mainTexture = button4;
			}
			else if (box2 == 5)
			{
				shield2.renderer.material.mainTexture = button5;
			}
			else if (box2 == 6)
			{
				shield2.renderer.material.mainTexture = button6;
			}
			else if (box2 == 7)
			{
				shield2.renderer.material.mainTexture = button7;
			}
			else if (box2 == 8)
			{
				shield2.renderer.material.mainTexture = button8;
			}
			else if (box2 == 9)
			{
				shield2.renderer.material.mainTexture = button9;
			}
			else if (box2 == 10)
			{
				shield2.renderer.material.mainTexture = button10;
			}
			else if (box2 == 11)
			{
				shield2.renderer.material.mainTexture = button1_1;
			}
			else if (box2 == 12)
			{
				shield2.renderer.material.mainTexture = button1_2;
			}
			else if (box2 == 13)
			{
				shield2.renderer.material.mainTexture = button1_3;
			}
			else if (box2 == 14)
			{
				shield2.renderer.material.mainTexture = button2_1;
			}
			else if (box2 == 15)
			{
				shield2.renderer.material.mainTexture = button2_2;
			}
			else if (box2 == 16)
			{
				shield2.renderer.material.mainTexture = button3_1;
			}
			else if (box2 == 17)
			{
				shield2.renderer.material.mainTexture = button3_2;
			}
			else if (box2 == 18)
			{
				shield2.renderer.material.mainTexture = button3_3;
			}
			else if (box2 == 19)
			{
				shield2.renderer.material.mainTexture = button3_4;
			}
			else if (box2 == 20)
			{
				shield2.renderer.material.mainTexture = button4_1;
			}
			else if (box2 == 21)
			{
				shield2.renderer.material.mainTexture = button4_2;
			}
			else if (box2 == 22)
			{
				shield2.renderer.material.mainTexture = button4_3;
			}
			else if (box2 == 23)
			{
				shield2.renderer.material.mainTexture = button5_1;
			}
			else if (box2 == 24)
			{
				shield2.renderer.material.mainTexture = button5_2;
			}
			else if (box2 == 25)
			{
				shield2.renderer.material.mainTexture = button6_1;
			}
			else if (box2 == 26)
			{
				shield2.renderer.material.mainTexture = button6_2;
			}
			else if (box2 == 27)
			{
				shield2.renderer.material.mainTexture = button6_3;
			}
			else if (box2 == 28)
			{
				shield2.renderer.material.mainTexture = button6_4;
			}
		}
	}

	/// <summary>
	/// Uses the same table and -1 rule as setbox1, applied to box3 and shield3.
	/// </summary>
	public virtual void setbox3(int b3)
	{
		box3 = b3;
		shield3.active = false;
		if (b3 != -1)
		{
			shield3.active = true;
			if (box3 == 0)
			{
				shield3.renderer.material.mainTexture = button0;
			}
			else if (box3 == 1)
			{
				shield3.renderer.material.mainTexture = button1;
			}
			else if (box3 == 2)
			{
				shield3.renderer.material.mainTexture = button2;
			}
			else if (box3 == 3)
			{
				shield3.renderer.material.mainTexture = button3;
			}
			else if (box3 == 4)
			{
				shield3.renderer.material.mainTexture = button4;
			}
			else if (box3 == 5)
			{
				shield3.renderer.material.mainTexture = button5;
			}
			else if (box3 == 6)
			{
				shield3.renderer.material.mainTexture = button6;
			}
			else if (box3 == 7)
			{
				shield3.renderer.material.mainTexture = button7;
			}
			else if (box3 == 8)
			{
				shield3.renderer.material.mainTexture = button8;
			}
			else if (box3 == 9)
			{
				shield3.renderer.material.mainTexture = button9;
			}
			else if (box3 == 10)
			{
				shield3.renderer.material.mainTexture = button10;
			}
			else if (box3 == 11)
			{
				shield3.renderer.material.mainTexture = button1_1;
			}
			else if (box3 == 12)
			{
				shield3.renderer.material.mainTexture = button1_2;
			}
			else if (box3 == 13)
			{
				shield3.renderer.material.mainTexture = button1_3;
			}
			else if (box3 == 14)
			{
				shield3.renderer.material.mainTexture = button2_1;
			}
			else if (box3 == 15)
			{
				shield3.renderer.material.mainTexture = button2_2;
			}
			else if (box3 == 16)
			{
				shield3.renderer.material.mainTexture = button3_1;
			}
			else if (box3 == 17)
			{
				shield3.renderer.material.mainTexture = button3_2;
			}
			else if (box3 == 18)
			{
				shield3.renderer.material.mainTexture = button3_3;
			}
			else if (box3 == 19)
			{
				shield3.renderer.material.mainTexture = button3_4;
			}
			else if (box3 == 20)
			{
				shield3.renderer.material.mainTexture = button4_1;
			}
			else if (box3 == 21)
			{
				shield3.renderer.material.mainTexture = button4_2;
			}
			else if (box3 == 22)
			{
				shield3.renderer.material.mainTexture = button4_3;
			}
			else if (box3 == 23)
			{
				shield3.renderer.material.mainTexture = button5_1;
			}
			else if (box3 == 24)
			{
				shield3.renderer.material.mainTexture = button5_2;
			}
			else if (box3 == 25)
			{
				shield3.renderer.material.mainTexture = button6_1;
			}
			else if (box3 == 26)
			{
				shield3.renderer.material.mainTexture = button6_2;
			}
			else if (box3 == 27)
			{
				shield3.renderer.material.mainTexture = button6_3;
			}
			else if (box3 == 28)
			{
				shield3.renderer.material.mainTexture = button6_4;
			}
		}
	}

	/// <summary>
	/// Uses the same table and -1 rule as setbox1, applied to box4 and shield4.
	/// </summary>
	public virtual void setbox4(int b4)
	{
		box4 = b4;
		shield4.active = false;
		if (b4 != -1)
		{
			shield4.active = true;
			if (box4 == 0)
			{
				shield4.renderer.material.mainTexture = button0;
			}
			else if (box4 == 1)
			{
				shield4.renderer.material.mainTexture = button1;
			}
			else if (box4 == 2)
			{
				shield4.renderer.material.mainTexture = button2;
			}
			else if (box4 == 3)
			{
				shield4.renderer.material.mainTexture = button3;
			}
			else if (box4 == 4)
			{
				shield4.renderer.material.mainTexture = button4;
			}
			else if (box4 == 5)
			{
				shield4.renderer.material.mainTexture = button5;
			}
			else if (box4 == 6)
			{
				shield4.renderer.material.mainTexture = button6;
			}
			else if (box4 == 7)
			{
				shield4.renderer.material.mainTexture = button7;
			}
			else if (box4 == 8)
			{
				shield4.renderer.material.mainTexture = button8;
			}
			else if (box4 == 9)
			{
				shield4.renderer.material.mainTexture = button9;
			}
			else if (box4 == 10)
			{
				shield4.renderer.material.mainTexture = button10;
			}
			else if (box4 == 11)
			{
				shield4.renderer.material.mainTexture = button1_1;
			}
			else if (box4 == 12)
			{
				shield4.renderer.material.mainTexture = button1_2;
			}
			else if (box4 == 13)
			{
				shield4.renderer.material.mainTexture = button1_3;
			}
			else if (box4 == 14)
			{
				shield4.renderer.material.mainTexture = button2_1;
			}
			else if (box4 == 15)
			{
				shield4.renderer.material.mainTexture = button2_2;
			}
			else if (box4 == 16)
			{
				shield4.renderer.material.mainTexture = button3_1;
			}
			else if (box4 == 17)
			{
				shield4.renderer.material.mainTexture = button3_2;
			}
			else if (box4 == 18)
			{
				shield4.renderer.material.mainTexture = button3_3;
			}
			else if (box4 == 19)
			{
				shield4.renderer.material.mainTexture = button3_4;
			}
			else if (box4 == 20)
			{
				shield4.renderer.material.mainTexture = button4_1;
			}
			else if (box4 == 21)
			{
				shield4.renderer.material.mainTexture = button4_2;
			}
			else if (box4 == 22)
			{
				shield4.renderer.material.mainTexture = button4_3;
			}
			else if (box4 == 23)
			{
				shield4.renderer.material.mainTexture = button5_1;
			}
			else if (box4 == 24)
			{
				shield4.renderer.material.mainTexture = button5_2;
			}
			else if (box4 == 25)
			{
				shield4.renderer.material.mainTexture = button6_1;
			}
			else if (box4 == 26)
			{
				shield4.renderer.material.mainTexture = button6_2;
			}
			else if (box4 == 27)
			{
				shield4.renderer.material.mainTexture = button6_3;
			}
			else if (box4 == 28)
			{
				shield4.renderer.material.mainTexture = button6_4;
			}
		}
	}

	/// <summary>
	/// Uses the same table and -1 rule as setbox1, applied to box5 and shield5.
	/// </summary>
	public virtual void setbox5(int b5)
	{
		box5 = b5;
		shield5.active = false;
		if (b5 != -1)
		{
			shield5.active = true;
			if (box5 == 0)
			{
				shield5.renderer.material.mainTexture = button0;
			}
			else if (box5 == 1)
			{
				shield5.renderer.material.mainTexture = button1;
			}
			else if (box5 == 2)
			{
				shield5.renderer.material.mainTexture = button2;
			}
			else if (box5 == 3)
			{
				shield5.renderer.material.mainTexture = button3;
			}
			else if (box5 == 4)
			{
				shield5.renderer.material.mainTexture = button4;
			}
			else if (box5 == 5)
			{
				shield5.renderer.material.mainTexture = button5;
			}
			else if (box5 == 6)
			{
				shield5.renderer.material.mainTexture = button6;
			}
			else if (box5 == 7)
			{
				shield5.renderer.material.mainTexture = button7;
			}
			else if (box5 == 8)
			{
				shield5.renderer.material.mainTexture = button8;
			}
			else if (box5 == 9)
			{
				shield5.renderer.material.mainTexture = button9;
			}
			else if (box5 == 10)
			{
				shield5.renderer.material.mainTexture = button10;
			}
			else if (box5 == 11)
			{
				shield5.renderer.material.mainTexture = button1_1;
			}
			else if (box5 == 12)
			{
				shield5.renderer.material.mainTexture = button1_2;
			}
			else if (box5 == 13)
			{
				shield5.renderer.material.mainTexture = button1_3;
			}
			else if (box5 == 14)
			{
				shield5.renderer.material.mainTexture = button2_1;
			}
			else if (box5 == 15)
			{
				shield5.renderer.material.mainTexture = button2_2;
			}
			else if (box5 == 16)
			{
				shield5.renderer.material.mainTexture = button3_1;
			}
			else if (box5 == 17)
			{
				shield5.renderer.material.mainTexture = button3_2;
			}
			else if (box5 == 18)
			{
				shield5.renderer.material.mainTexture = button3_3;
			}
			else if (box5 == 19)
			{
				shield5.renderer.material.mainTexture = button3_4;
			}
			else if (box5 == 20)
			{
				shield5.renderer.material.mainTexture = button4_1;
			}
			else if (box5 == 21)
			{
				shield5.renderer.material.mainTexture = button4_2;
			}
			else if (box5 == 22)
			{
				shield5.renderer.material.mainTexture = button4_3;
			}
			else if (box5 == 23)
			{
				shield5.renderer.material.mainTexture = button5_1;
			}
			else if (box5 == 24)
			{
				shield5.renderer.material.mainTexture = button5_2;
			}
			else if (box5 == 25)
			{
				shield5.renderer.material.mainTexture = button6_1;
			}
			else if (box5 == 26)
			{
				shield5.renderer.material.mainTexture = button6_2;
			}
			else if (box5 == 27)
			{
				shield5.renderer.material.mainTexture = button6_3;
			}
			else if (box5 == 28)
			{
				shield5.renderer.material.mainTexture = button6_4;
			}
		}
	}

	/// <summary>
	/// Uses the same table and -1 rule as setbox1 for box6 and shield6. Unlike the other five
	/// methods, it then also turns on the HUD renderers.
	/// </summary>
	public virtual void setbox6(int b6)
	{
		box6 = b6;
		shield6.active = false;
		if (b6 != -1)
		{
			shield6.active = true;
			if (box6 == 0)
			{
				shield6.renderer.material.mainTexture = button0;
			}
			else if (box6 == 1)
			{
				shield6.renderer.material.mainTexture = button1;
			}
			else if (box6 == 2)
			{
				shield6.renderer.material.mainTexture = button2;
			}
			else if (box6 == 3)
			{
				shield6.renderer.material.mainTexture = button3;
			}
			else if (box6 == 4)
			{
				shield6.renderer.material.mainTexture = button4;
			}
			else if (box6 == 5)
			{
				shield6.renderer.material.mainTexture = button5;
			}
			else if (box6 == 6)
			{
				shield6.renderer.material.mainTexture = button6;
			}
			else if (box6 == 7)
			{
				shield6.renderer.material.mainTexture = button7;
			}
			else if (box6 == 8)
			{
				shield6.renderer.material.mainTexture = button8;
			}
			else if (box6 == 9)
			{
				shield6.renderer.material.mainTexture = button9;
			}
			else if (box6 == 10)
			{
				shield6.renderer.material.mainTexture = button10;
			}
			else if (box6 == 11)
			{
				shield6.renderer.material.mainTexture = button1_1;
			}
			else if (box6 == 12)
			{
				shield6.renderer.material.mainTexture = button1_2;
			}
			else if (box6 == 13)
			{
				shield6.renderer.material.mainTexture = button1_3;
			}
			else if (box6 == 14)
			{
				shield6.renderer.material.mainTexture = button2_1;
			}
			else if (box6 == 15)
			{
				shield6.renderer.material.mainTexture = button2_2;
			}
			else if (box6 == 16)
			{
				shield6.renderer.material.mainTexture = button3_1;
			}
			else if (box6 == 17)
			{
				shield6.renderer.material.mainTexture = button3_2;
			}
			else if (box6 == 18)
			{
				shield6.renderer.material.mainTexture = button3_3;
			}
			else if (box6 == 19)
			{
				shield6.renderer.material.mainTexture = button3_4;
			}
			else if (box6 == 20)
			{
				shield6.renderer.material.mainTexture = button4_1;
			}
			else if (box6 == 21)
			{
				shield6.renderer.material.mainTexture = button4_2;
			}
			else if (box6 == 22)
			{
				shield6.renderer.material.mainTexture = button4_3;
			}
			else if (box6 == 23)
			{
				shield6.renderer.material.mainTexture = button5_1;
			}
			else if (box6 == 24)
			{
				shield6.renderer.material.mainTexture = button5_2;
			}
			else if (box6 == 25)
			{
				shield6.renderer.material.mainTexture = button6_1;
			}
			else if (box6 == 26)
			{
				shield6.renderer.material.mainTexture = button6_2;
			}
			else if (box6 == 27)
			{
				shield6.renderer.material.mainTexture = button6_3;
			}
			else if (box6 == 28)
			{
				shield6.renderer.material.mainTexture = button6_4;
			}
		}
		// These twelve renderers are enabled whether or not b6 is -1, and nothing in this method
		// disables them. The six rshield objects, both dragons, the three tables and the wood bar
		// therefore appear after any call to setbox6, even one that clears the slot. setbox1 to
		// setbox5 leave them unchanged.
		rshield1.renderer.enabled = true;
		rshield2.renderer.enabled = true;
		rshield3.renderer.enabled = true;
		rshield4.renderer.enabled = true;
		rshield5.renderer.enabled = true;
		rshield6.renderer.enabled = true;
		dragon_left.renderer.enabled = true;
		dragon_right.renderer.enabled = true;
		ScoreTable.renderer.enabled = true;
		MenuTable.renderer.enabled = true;
		TimeTable.renderer.enabled = true;
		woodbar.renderer.enabled = true;
	}

	/// <summary>
	/// valor is never read. The call goes to ResetButtons, so what gets reset depends entirely on
	/// that method, whatever value is passed here.
	/// </summary>
	public virtual void ResetSingleButton(int valor)
	{
		ResetButtons();
	}

	public virtual void RebuildWaterTiles()
	{
	}
}
