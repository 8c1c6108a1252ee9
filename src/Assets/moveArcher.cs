/*
 * Drives one enemy in a lane, where the lane is its z position. After a random start delay it
 * walks left to a random stop point, slowing in lanes where ingame_buttons reports water. Then it
 * charges and fires a projectile whenever a target shares its lane. Stop and Advance pause and
 * resume it. TakeDamage lowers theDamage and, when it reaches zero, starts Dead, which shows a
 * score before removing the object. Burning is the other way out. Setting Died blocks movement,
 * shooting and further damage.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class moveArcher : MonoBehaviour
{
	public int stop;
	
	public int Died;
	
	public int Shooting_time;
	
	/// <summary>
	/// Grows 3 per second while in the shooting stage; a shot needs it above Time_to_Shoot, so 5
	/// takes about 1.67 s.
	/// </summary>
	public float counter_to_shoot;
	
	public int Time_to_Shoot;
	
	public GameObject Shoot;
	
	public GameObject MakeScore;
	
	public GameObject MainScene;
	
	public ingame_buttons main_gui;
	
	public int Down;
	
	public float OriginalY;
	
	public Material OutofWater;
	
	public Material InsideWater;
	
	public float OriginalZ;
	
	public float TimePassed;
	
	public int theDamage;
	
	public GameObject ArcherBurning;
	
	/// <summary>
	/// How far left of a water tile the enemy still counts as in water. It widens to 3.4 when the
	/// tile before is also water, and the value stays set between calls.
	/// </summary>
	public float water_size;
	
	public int numArchers;
	
	/// <summary>
	/// Stop point on x; -1 means not chosen yet.
	/// </summary>
	public float posX;
	
	public int originalDamage;
	
	public moveArcher()
	{
		Time_to_Shoot = 5;
		water_size = 0.4f;
		posX = -1f;
	}
	
	public IEnumerator Start()
	{
		// With int arguments Random.Range excludes the maximum, so the delay is 0, 1 or 2 s.
		float delay = UnityEngine.Random.Range(0, 3);
		yield return new WaitForSeconds(delay);
		gameObject.SendMessage(c.cu(1381187287));
		Died = 0;
		MainScene = GameObject.FindWithTag(c.cu(1381225013));
		GameObject scene = GameObject.FindWithTag(c.cu(1381225013));
		main_gui = (ingame_buttons)scene.GetComponent(typeof(ingame_buttons));
	}
	
	public void SetY(float yy)
	{
		OriginalY = yy;
	}
	
	public void SetZ(float zz)
	{
		OriginalZ = zz;
	}
	
	public void Move_Archer()
	{
		TimePassed += Time.deltaTime;
		// The 0.5 s wait on TimePassed and the need for main_gui mean no movement happens before
		// Start has found the scene.
		if (stop == 0 && Died == 0 && TimePassed >= 0.5f && main_gui)
		{
			if (main_gui.WaterPlaced == 1)
			{
				int inWater = 0;
				// Down is recomputed only while water is placed; otherwise it keeps its last
				// value.
				Down = 0;
				for (int i = 0; i < 10; i++)
				{
					if (inWater != 0)
					{
						continue;
					}
					
					int found = 0;
					float waterX = 0;
					float lane = gameObject.transform.position.z;
					
					// Lane z 10, 20, 30, 40 and 50 map to the water arrays 5, 4, 3, 2 and 1.
					if (lane == 10)
					{
						if (main_gui.waterBoolean5[i] == 1)
						{
							waterX = main_gui.waterTiles5[i].transform.position.x;
							found = 1;
						}
					}
					else if (lane == 20 && main_gui.waterBoolean4[i] == 1)
					{
						waterX = main_gui.waterTiles4[i].transform.position.x;
						found = 1;
					}
					
					if (lane == 30)
					{
						if (main_gui.waterBoolean3[i] == 1)
						{
							waterX = main_gui.waterTiles3[i].transform.position.x;
							found = 1;
						}
					}
					else if (lane == 40)
					{
						if (main_gui.waterBoolean2[i] == 1)
						{
							waterX = main_gui.waterTiles2[i].transform.position.x;
							found = 1;
						}
					}
					else if (lane == 50 && main_gui.waterBoolean1[i] == 1)
					{
						waterX = main_gui.waterTiles1[i].transform.position.x;
						found = 1;
					}
					
					if (found == 1)
					{
						float x = gameObject.transform.position.x;
						// In water when x lies from waterX - water_size to waterX + 0.5. For
						// example, at tile x 3 with water_size 0.4 the range is 2.6 to 3.5.
						if (x <= waterX + 0.5f && x >= waterX - water_size)
						{
							inWater = 1;
							Down = 1;
							// A tile whose neighbour at i - 1 also holds water stretches the range
							// to 3.4 for the next check, which covers joined tiles.
							if (i > 0)
							{
								int[] laneWater = lane == 10 ? main_gui.waterBoolean5 : lane == 20 ? main_gui.waterBoolean4 : lane == 30 ? main_gui.waterBoolean3 : lane == 40 ? main_gui.waterBoolean2 : main_gui.waterBoolean1;
								if (laneWater[i - 1] == 1)
								{
									water_size = 3.4f;
								}
								else
								{
									water_size = 0.4f;
								}
							}
						}
					}
				}
			}
			
			Vector3 position = transform.position;
			if (Down == 0)
			{
				position.x = position.x - 0.7f * Time.deltaTime;
			}
			else
			{
				// Speed in water is half the normal 0.7 units/s.
				position.x = position.x - 0.35f * Time.deltaTime;
			}
			transform.position = position;
		}
		
		// The lane depth is reset to OriginalZ on every call, even while stopped.
		Vector3 depth = transform.position;
		depth.z = OriginalZ;
		transform.position = depth;
	}
	
	public int CheckForArchers()
	{
		// Counts the other objects in the same lane that carry this tag and a moveArcher
		// component, not counting itself.
		int count = 0;
		GameObject[] archers = GameObject.FindGameObjectsWithTag(c.cu(1381224996));
		for (int i = 0; i < archers.Length; i++)
		{
			if (archers[i] != gameObject && archers[i].transform.position.z == transform.position.z)
			{
				if (archers[i].GetComponent(typeof(moveArcher)))
				{
					count++;
				}
			}
		}
		return count;
	}
	
	public void Update()
	{
		if (stop != 0 || Died != 0)
		{
			return;
		}
		
		if (Shooting_time == 0)
		{
			if (posX == -1)
			{
				// The stop point is picked once, as a float from -0.9 to 8.
				posX = UnityEngine.Random.Range(-0.9f, 8f);
			}
			if (transform.position.x > posX)
			{
				gameObject.SendMessage(c.cu(1381187126));
				Move_Archer();
			}
			else
			{
				// Once the stop point is reached the enemy stays in the shooting stage and does
				// not walk again.
				Shooting_time = 1;
			}
		}
		
		if (Shooting_time == 1)
		{
			counter_to_shoot += 3 * Time.deltaTime;
			if (counter_to_shoot > Time_to_Shoot)
			{
				GameObject[] targets = GameObject.FindGameObjectsWithTag(c.cu(1381187107));
				for (int i = 0; i < targets.Length; i++)
				{
					// It fires only if some target shares its z lane. If none does, the counter is
					// not reset and the check repeats every frame.
					if (targets[i].transform.position.z == transform.position.z)
					{
						counter_to_shoot = 0;
						gameObject.SendMessage(c.cu(1381185818));
						UnityEngine.Object shot = Instantiate(Shoot, new Vector3(0, 0, 0), Quaternion.identity);
						SetSpawnPosition(shot, transform.position);
						
						// Reads one component of the new shot's position through late-bound calls,
						// combines it with 1 by the named operator, and writes it back. The
						// propagate call then pushes the changed struct copy back into the
						// transform.
						object depth = RuntimeServices.InvokeBinaryOperator(c.cu(1381225069), UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(shot, c.cu(1381225036)), c.cu(1381225084)), c.cu(1381225360)), 1);
						object shotTransform = UnityRuntimeServices.GetProperty(shot, c.cu(1381225036));
						object shotPosition = UnityRuntimeServices.GetProperty(shotTransform, c.cu(1381225084));
						RuntimeServices.SetProperty(shotPosition, c.cu(1381225360), depth);
						UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
						{
							new UnityRuntimeServices.MemberValueTypeChange(shotTransform, c.cu(1381225084), shotPosition),
							new UnityRuntimeServices.MemberValueTypeChange(shot, c.cu(1381225036), shotTransform)
						});
						
						MainScene.SendMessage(c.cu(1381185661));
						break;
					}
				}
			}
			else
			{
				// Sent every frame while the shot is still charging.
				gameObject.SendMessage(c.cu(1381187166));
			}
		}
	}
	
	public void Stop()
	{
		stop = 1;
	}
	
	public void Advance()
	{
		if (Died == 0)
		{
			// A dead enemy cannot be resumed.
			stop = 0;
		}
	}
	
	public int IsDead()
	{
		// Returns 1 once theDamage is zero or below.
		return theDamage > 0 ? 0 : 1;
	}
	
	public void SetDamage(int Dam)
	{
		theDamage = Dam;
		// Below 400, the green and blue channels are set to 0.6 and red is left as it is, which
		// tints the enemy.
		if (theDamage < 400)
		{
			Color color = renderer.material.color;
			color.g = 0.6f;
			renderer.material.color = color;
			
			color = renderer.material.color;
			color.b = 0.6f;
			renderer.material.color = color;
		}
	}
	
	public void setOriginalDamage(int Dam)
	{
		originalDamage = Dam;
	}
	
	// the defenders' hits: the damage runs down and, when it is out, the orc dies
	public void TakeDamage(int Dam)
	{
		if (Died == 0)
		{
			SetDamage(theDamage - Dam);
			if (IsDead() == 1)
			{
				gameObject.SendMessage("Dead");
			}
		}
	}
	
	public IEnumerator Burning()
	{
		// Hides this object and spawns the burning version in its place. Both are destroyed after
		// 3 s.
		gameObject.renderer.enabled = false;
		UnityEngine.Object burningArcher = Instantiate(ArcherBurning, new Vector3(0, 0, 0), Quaternion.identity);
		SetSpawnPosition(burningArcher, gameObject.transform.position);
		Died = 1;
		main_gui.SendMessage(c.cu(1381225410));
		
		Vector3 position = gameObject.transform.position;
		// Moving z up by 1 takes the object out of its lane, so same-lane checks stop finding it.
		position.z = position.z + 1;
		gameObject.transform.position = position;
		
		yield return new WaitForSeconds(3);
		Destroy(burningArcher);
		Destroy(gameObject);
	}
	
	public IEnumerator Dead()
	{
		Died = 1;
		Vector3 position = gameObject.transform.position;
		position.z = position.z + 1;
		gameObject.transform.position = position;
		
		UnityEngine.Object score = Instantiate(MakeScore, new Vector3(0, 0, 0), Quaternion.identity);
		SetSpawnPosition(score, transform.position);
		
		object scoreTransform = UnityRuntimeServices.GetProperty(score, c.cu(1381225036));
		object scorePosition = UnityRuntimeServices.GetProperty(scoreTransform, c.cu(1381225084));
		// Sets one component of the score marker's position to 6 before it starts to float.
		RuntimeServices.SetProperty(scorePosition, c.cu(1381225360), 6);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
		{
			new UnityRuntimeServices.MemberValueTypeChange(scoreTransform, c.cu(1381225084), scorePosition),
			new UnityRuntimeServices.MemberValueTypeChange(score, c.cu(1381225036), scoreTransform)
		});
		
		yield return new WaitForSeconds(2);
		// The scene is told only after the 2 s wait, just before the object is removed.
		main_gui.SendMessage(c.cu(1381187098));
		Destroy(gameObject);
	}
	
	private static void SetSpawnPosition(UnityEngine.Object spawned, Vector3 position)
	{
		// Sets the spawned object's transform position through late-bound property calls, then
		// writes the transform back to its owner.
		object spawnedTransform = UnityRuntimeServices.GetProperty(spawned, c.cu(1381225036));
		RuntimeServices.SetProperty(spawnedTransform, c.cu(1381225084), position);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
		{
			new UnityRuntimeServices.MemberValueTypeChange(spawned, c.cu(1381225036), spawnedTransform)
		});
	}
}
