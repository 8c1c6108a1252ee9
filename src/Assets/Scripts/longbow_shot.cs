/*
 * Flies an arrow along a curve and applies its hit. The arrow stays hidden and tilted 40° until
 * counter_To_visible passes 1.2, which takes 0.4 s at a rate of 3. It then follows a quadratic
 * curve from start_pos through middle_pos to target_pos as Arrowcounter rises from 0 to 1 at 0.5
 * per second. The arrow is destroyed past 1, that is after 2 more seconds. From its first frame,
 * visible or not, it also tests each "Orc" for a hit. A hit spawns the impact effect, notifies the
 * scene, deals damage and destroys the arrow.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable()]
public class longbow_shot : MonoBehaviour
{
	public float counter_To_visible;
	public Vector3 target_pos;
	public Vector3 start_pos;
	public Vector3 middle_pos;
	public float Arrowcounter;
	public System.Object distance_to_target;
	public GameObject MainScene;
	public GameObject impact;
	public int HitDamage;
	
	public virtual void Start()
	{
		gameObject.renderer.enabled = false;
		start_pos = transform.position;
		Vector3 angles = transform.eulerAngles;
		angles.z = 40;
		transform.eulerAngles = angles;
		MainScene = GameObject.FindWithTag("Finish");
	}
	
	/// <summary>
	/// The control point sits halfway in x and 5 units above the start, whatever the target's
	/// height. Its z stays unset because only x and y are used.
	/// </summary>
	public virtual void GetTarget(Vector3 ttarget)
	{
		start_pos = transform.position;
		target_pos = ttarget;
		middle_pos.x = (target_pos.x + start_pos.x) / 2;
		middle_pos.y = start_pos.y + 5;
	}
	
	/// <summary>
	/// Computes (1−t)²·start + 2t(1−t)·middle + t²·end on x and y, and keeps the start's z. For
	/// example, with start (0,0), middle (5,5), end (10,0) and t 0.5: x = 0+2.5+2.5 = 5 and y =
	/// 0+2.5+0 = 2.5.
	/// </summary>
	public virtual Vector3 Bezier(Vector3 startP, Vector3 MiddleP, Vector3 EndP, float t)
	{
		Vector3 funresult;
		funresult = default(Vector3);
		startP.x = (1 - t) * (1 - t) * startP.x;
		startP.y = (1 - t) * (1 - t) * startP.y;
		MiddleP.x = 2 * t * (1 - t) * MiddleP.x;
		MiddleP.y = 2 * t * (1 - t) * MiddleP.y;
		EndP.x = t * t * EndP.x;
		EndP.y = t * t * EndP.y;
		funresult.x = startP.x + MiddleP.x + EndP.x;
		funresult.y = startP.y + MiddleP.y + EndP.y;
		funresult.z = startP.z;
		return funresult;
	}
	
	public virtual void Update()
	{
		int isKnight;
		GameObject[] skeletons;
		Component knightCheck;
		GameObject impactEffect;
		Vector3 impactPosition;
		Vector3 impactAngles;
		counter_To_visible = counter_To_visible + 3 * Time.deltaTime;
		if (System.Convert.ToBoolean(counter_To_visible > 1.2f))
		{
			gameObject.renderer.enabled = true;
			transform.position = Bezier(start_pos, middle_pos, target_pos, Arrowcounter);
			Vector3 angles = transform.eulerAngles;
			angles.z = angles.z - 50.5f * Time.deltaTime;
			transform.eulerAngles = angles;
			Arrowcounter = Arrowcounter + 0.5f * Time.deltaTime;
			if (System.Convert.ToBoolean(Arrowcounter > 1))
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		skeletons = GameObject.FindGameObjectsWithTag("Orc");
		for (int i = 0; i < skeletons.Length; i = i + 1)
		{
			// Orcs match only at exactly the arrow's z + 1, which is the lane of the bow that
			// fired it. They must also be within 2 in x, with the arrow's y minus 0.5 below the
			// orc's y.
			if (System.Convert.ToBoolean(skeletons[i].transform.position.z == transform.position.z + 1))
			{
				if (System.Convert.ToBoolean(transform.position.x > skeletons[i].transform.position.x - 2))
				{
					if (System.Convert.ToBoolean(transform.position.x < skeletons[i].transform.position.x + 2))
					{
						if (System.Convert.ToBoolean(transform.position.y - 0.5f < skeletons[i].transform.position.y))
						{
							isKnight = 0;
							knightCheck = skeletons[i].GetComponent(typeof(moveDaVinci));
							if (knightCheck)
							{
								// For objects with moveDaVinci, a nonzero IsDead result lets the
								// arrow pass through.
								isKnight = System.Convert.ToInt32(UnityRuntimeServices.Invoke(skeletons[i].GetComponent(typeof(moveDaVinci)), "IsDead", new object[0], typeof(MonoBehaviour)));
							}
							if (System.Convert.ToBoolean(isKnight == 0))
							{
								impactEffect = UnityEngine.Object.Instantiate(impact, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
								impactEffect.transform.position = transform.position;
								impactPosition = impactEffect.transform.position;
								impactPosition.x = impactPosition.x + 1;
								impactEffect.transform.position = impactPosition;
								impactAngles = impactEffect.transform.eulerAngles;
								impactAngles.z = -90;
								impactEffect.transform.eulerAngles = impactAngles;
								MainScene.SendMessage("Arrow_Hitting");
								skeletons[i].SendMessage("AddDmg", 4);
								skeletons[i].SendMessage("TakeDamage", HitDamage);
								// The break stops the arrow from hitting a second orc in the same
								// frame.
								UnityEngine.Object.Destroy(gameObject);
								break;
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
