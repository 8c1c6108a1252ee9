/*
 * Each frame while alive, the unit scans every "Orc"-tagged object for ones on its exact z and
 * within 4 units ahead in x. It halts those orcs and tints them red. From the second frame of
 * contact on, it strikes one orc at most once per 0.3 seconds and has the scene play a fight
 * sound. With no orc in range it sends itself "Hit". Once Dead runs, Update sends "Advance" and
 * "setBlue" to the orcs in range, only once, and the object is destroyed after 2 seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class colisions_closeCombat : MonoBehaviour
{
	public int fight;

	public int inside;

	public int go_idle;

	public int Dead_meat;

	public int Give_Instructions;

	public float conta;

	public GameObject MainScene;

	public float counter_sword;

	public int myUnit;

	public GameObject current_gameOBJ;

	public int conta_som;

	public int posX;

	public int posY;

	public int CloseCombat;

	public int LongCombat;

	public int AirCombat;

	public int UNIDADE;

	public colisions_closeCombat()
	{
		conta = 1f;
	}

	public virtual void Start()
	{
		MainScene = GameObject.FindWithTag("Finish");
	}

	public virtual void Add_PositionX(int posicaoX)
	{
		posX = posicaoX;
	}

	public virtual void Add_PositionY(int posicaoY)
	{
		posY = posicaoY;
	}

	public virtual IEnumerator wait()
	{
		yield return new WaitForSeconds(0.2f);
	}

	public virtual void Update()
	{
		if (Dead_meat == 0)
		{
			conta_som = 0;
			// Seconds since the last strike, compared against the 0.3 second swing interval below.
			counter_sword += 1f * Time.deltaTime;
			inside = 0;
			GameObject[] orcs = GameObject.FindGameObjectsWithTag("Orc");
			int i = 0;
			int length = orcs.Length;
			while (i < length)
			{
				// In range means the same z and x strictly between own x and x + 4. With the unit
				// at x = 10, an orc at 12 qualifies, but one at 10 or 14 does not.
				if (orcs[i].transform.position.z == base.transform.position.z && orcs[i].transform.position.x > base.transform.position.x && orcs[i].transform.position.x < base.transform.position.x + 4f)
				{
					orcs[i].SendMessage("setRed");
					orcs[i].SendMessage("Stop");
					gameObject.SendMessage("clear");
					inside = 1;
					// fight only becomes 1 at the end of this block, so on the first frame of
					// contact the orc is only stopped and struck no earlier than the next frame.
					if (fight == 1)
					{
						inside = 1;
						if (counter_sword > 0.3f)
						{
							orcs[i].SendMessage("changeState", 1);
							orcs[i].SendMessage("TakeDamage", CloseCombat);
							orcs[i].SendMessage("Enemy", gameObject);
							// conta_som is zeroed every frame and counter_sword is reset here. As
							// a result, only the first in-range orc in array order is struck per
							// swing, and later orcs in the same frame see a counter of 0.
							if (conta_som == 0)
							{
								conta_som = 1;
								// Units 4 and 6 request the sword sound and unit 3 the punch
								// sound. Other unit values play nothing but still reset the timer.
								if (myUnit == 4)
								{
									MainScene.SendMessage("Sword_Fight");
								}
								if (myUnit == 3)
								{
									MainScene.SendMessage("Punches_Fight");
								}
								if (myUnit == 6)
								{
									MainScene.SendMessage("Sword_Fight");
								}
								counter_sword = 0f;
							}
						}
					}
					fight = 1;
				}
				i++;
			}
			// No orc ahead this frame, so the unit leaves combat.
			if (inside == 0)
			{
				fight = 0;
				gameObject.SendMessage("Hit");
			}
		}
		else if (Give_Instructions == 0)
		{
			// Set first so the release of orcs below happens on a single frame only.
			Give_Instructions = 1;
			GameObject[] orcs = GameObject.FindGameObjectsWithTag("Orc");
			int i = 0;
			int length = orcs.Length;
			while (i < length)
			{
				if (orcs[i].transform.position.z == base.transform.position.z && orcs[i].transform.position.x > base.transform.position.x && orcs[i].transform.position.x < base.transform.position.x + 4f)
				{
					orcs[i].SendMessage("Advance");
					orcs[i].SendMessage("setBlue");
					StartCoroutine_Auto(wait());
				}
				i++;
			}
		}
	}

	public virtual void setRed()
	{
		// Lowering green and blue to 0.6 while keeping red gives the tint.
		Color color = base.renderer.material.color;
		color.g = 0.6f;
		base.renderer.material.color = color;
		Color color2 = base.renderer.material.color;
		color2.b = 0.6f;
		base.renderer.material.color = color2;
	}

	public virtual IEnumerator Dead()
	{
		// Set before the delay so Update stops scanning at once, and the grid cells are cleared
		// before destruction.
		Dead_meat = 1;
		MainScene.SendMessage("ClearArrayX", posX);
		MainScene.SendMessage("ClearArrayY", posY);
		yield return new WaitForSeconds(2);
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
