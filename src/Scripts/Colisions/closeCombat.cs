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
			counter_sword += 1f * Time.deltaTime;
			inside = 0;
			GameObject[] array = null;
			array = GameObject.FindGameObjectsWithTag("Orc");
			int num = 0;
			GameObject[] array2 = array;
			int length = array2.Length;
			while (num < length)
			{
				if (array2[num].transform.position.z == base.transform.position.z && array2[num].transform.position.x > base.transform.position.x && array2[num].transform.position.x < base.transform.position.x + 4f)
				{
					array2[num].SendMessage("setRed");
					array2[num].SendMessage("Stop");
					gameObject.SendMessage("clear");
					inside = 1;
					if (fight == 1)
					{
						inside = 1;
						if (counter_sword > 0.3f)
						{
							array2[num].SendMessage("changeState", 1);
							array2[num].SendMessage("TakeDamage", CloseCombat);
							array2[num].SendMessage("Enemy", gameObject);
							if (conta_som == 0)
							{
								conta_som = 1;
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
				num++;
			}
			if (inside == 0)
			{
				fight = 0;
				gameObject.SendMessage("Hit");
			}
		}
		else if (Give_Instructions == 0)
		{
			Give_Instructions = 1;
			GameObject[] array3 = GameObject.FindGameObjectsWithTag("Orc");
			int num2 = 0;
			GameObject[] array4 = array3;
			int length2 = array4.Length;
			while (num2 < length2)
			{
				if (array4[num2].transform.position.z == base.transform.position.z && array4[num2].transform.position.x > base.transform.position.x && array4[num2].transform.position.x < base.transform.position.x + 4f)
				{
					array4[num2].SendMessage("Advance");
					array4[num2].SendMessage("setBlue");
					StartCoroutine_Auto(wait());
				}
				num2++;
			}
		}
	}

	public virtual void setRed()
	{
		Color color = base.renderer.material.color;
		color.g = 0.6f;
		base.renderer.material.color = color;
		Color color2 = base.renderer.material.color;
		color2.b = 0.6f;
		base.renderer.material.color = color2;
	}

	public virtual IEnumerator Dead()
	{
		Dead_meat = 1;
		MainScene.SendMessage("ClearArrayX", posX);
		MainScene.SendMessage("ClearArrayY", posY);
		yield return new WaitForSeconds(2);
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
