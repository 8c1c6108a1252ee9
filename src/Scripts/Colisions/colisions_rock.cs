/*
 * A rock obstacle with a hit-point pool, Damage, starting at 20000. It stops orcs that come within
 * 4 units ahead on its z line. Each orc in range removes 1 point per frame through TakeDamage, and
 * ArrowDamage removes a given amount. Both paths share the same rules: the material switches to
 * rock2 and then rock3 as points fall, and at 0 or below an explosion is spawned and the object
 * messages itself "Dead". Dead hides the rock, has the scene clear its grid cells and destroys it
 * after 2 seconds. After that, Update releases the orcs in range once.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class colisions_rock : MonoBehaviour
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

	public bool dead;

	public int Damage;

	public GameObject rockExplode;

	public Material rock2;

	public Material rock3;

	public int omaterial;

	public colisions_rock()
	{
		conta = 1f;
		Damage = 20000;
	}

	public virtual void Start()
	{
		MainScene = GameObject.FindWithTag("Finish");
		// Start restores 20000, overriding any value set in the inspector.
		Damage = 20000;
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
		yield return new WaitForSeconds(0.1f);
	}

	public virtual void Fight()
	{
	}

	public virtual void ArrowDamage(int myDamage)
	{
		Damage -= myDamage;
		// Points from 16000 down to 10000 use rock2, and 9999 down to 5000 use rock3. Outside
		// these ranges the current material is kept. For example, 20000 minus an arrow of 6000
		// leaves 14000, which gives rock2.
		if (Damage >= 10000 && Damage <= 16000)
		{
			// omaterial prevents reassigning the same material on every hit.
			if (omaterial != 1)
			{
				omaterial = 1;
				base.renderer.material = rock2;
			}
		}
		else if (Damage >= 5000 && Damage < 10000 && omaterial != 2)
		{
			omaterial = 2;
			base.renderer.material = rock3;
		}
		// The dead flag ensures only one explosion, even though hits keep lowering Damage below 0.
		if (!dead && Damage <= 0)
		{
			dead = true;
			GameObject explosion = (GameObject)UnityEngine.Object.Instantiate(rockExplode, new Vector3(0f, 0f, 0f), Quaternion.identity);
			explosion.transform.position = base.gameObject.transform.position;
			Vector3 explosionPosition = explosion.transform.position;
			// The explosion takes the rock's x and y, but its z is forced to 80.
			explosionPosition.z = 80;
			explosion.transform.position = explosionPosition;
			base.gameObject.SendMessage("Dead");
		}
	}

	public virtual void TakeDamage()
	{
		// Only 1 point per call. A single orc at 60 frames per second needs about 333 seconds to
		// break a full rock.
		Damage--;
		if (Damage >= 10000 && Damage <= 16000)
		{
			if (omaterial != 1)
			{
				omaterial = 1;
				base.renderer.material = rock2;
			}
		}
		else if (Damage >= 5000 && Damage < 10000 && omaterial != 2)
		{
			omaterial = 2;
			base.renderer.material = rock3;
		}
		if (!dead && Damage <= 0)
		{
			dead = true;
			GameObject explosion = (GameObject)UnityEngine.Object.Instantiate(rockExplode, new Vector3(0f, 0f, 0f), Quaternion.identity);
			explosion.transform.position = base.gameObject.transform.position;
			Vector3 explosionPosition = explosion.transform.position;
			explosionPosition.z = 80;
			explosion.transform.position = explosionPosition;
			base.gameObject.SendMessage("Dead");
		}
	}

	public virtual void Update()
	{
		if (Dead_meat == 0)
		{
			conta_som = 0;
			inside = 0;
			GameObject[] orcs = GameObject.FindGameObjectsWithTag("Orc");
			int i = 0;
			int length = orcs.Length;
			while (i < length)
			{
				if (orcs[i].transform.position.z == base.transform.position.z && orcs[i].transform.position.x > base.transform.position.x && orcs[i].transform.position.x < base.transform.position.x + 4f)
				{
					orcs[i].SendMessage("setRed");
					orcs[i].SendMessage("Stop");
					gameObject.SendMessage("clear");
					fight = 1;
					// Called once per orc in range, so two stopped orcs wear the rock down twice
					// as fast.
					TakeDamage();
				}
				i++;
			}
		}
		else if (Give_Instructions == 0)
		{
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

	public virtual IEnumerator Dead()
	{
		Dead_meat = 1;
		// Hidden immediately, while the object lingers for 2 more seconds.
		base.transform.renderer.enabled = false;
		MainScene.SendMessage("ClearArrayX", posX);
		MainScene.SendMessage("ClearArrayY", posY);
		yield return new WaitForSeconds(2);
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
