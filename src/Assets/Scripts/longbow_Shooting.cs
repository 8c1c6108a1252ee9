/*
 * Runs a longbow defender's firing timer and launches arrows. The timer grows at twice real time;
 * with time_to_check 5, a check happens after 2.5 s. Each check scans "Orc"-tagged objects for the
 * first in the bow's lane (same z), in front of it (greater x) and not past x 10.5. On a find, it
 * notifies this object and the "Finish"-tagged scene, then spawns Shoot next to the bow with the
 * target position. StopShooting and ResumeShooting toggle CanShoot; Dead_noShoot stops firing for
 * good.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable()]
public class longbow_Shooting : MonoBehaviour
{
	public GameObject Shoot;
	public GameObject Entity;
	public int time_to_check = 5;
	public float conta_time = 0f;
	public Vector3 alvo;
	public GameObject MainScene;
	public int CanShoot = 1;
	public int morto;
	
	public virtual void StopShooting()
	{
		CanShoot = 0;
		return;
	}
	
	public virtual void ResumeShooting()
	{
		CanShoot = 1;
		return;
	}
	
	public virtual void Start()
	{
		MainScene = GameObject.FindWithTag("Finish");
	}
	
	public virtual void Dead_noShoot()
	{
		morto = 1;
	}
	
	public virtual void Update()
	{
		int hasTarget;
		GameObject[] skeletons;
		GameObject shot;
		Vector3 shotPosition;
		if (System.Convert.ToBoolean(System.Convert.ToBoolean(CanShoot == 1) && System.Convert.ToBoolean(morto == 0)))
		{
			hasTarget = 0;
			conta_time = conta_time + 2 * Time.deltaTime;
			if (System.Convert.ToBoolean(conta_time >= time_to_check))
			{
				skeletons = GameObject.FindGameObjectsWithTag("Orc");
				for (int i = 0; i < skeletons.Length; i = i + 1)
				{
					if (System.Convert.ToBoolean(skeletons[i].transform.position.z == transform.position.z))
					{
						if (System.Convert.ToBoolean(!System.Convert.ToBoolean(skeletons[i].transform.position.x <= transform.position.x)))
						{
							if (System.Convert.ToBoolean(!System.Convert.ToBoolean(skeletons[i].transform.position.x > 10.5f)))
							{
								gameObject.SendMessage("Notice_shoot");
								alvo = skeletons[i].transform.position;
								hasTarget = 1;
								MainScene.SendMessage("Arrow_Shoot");
								break;
							}
						}
					}
				}
			}
			// The timer resets only when an arrow is fired, so with no target the scan repeats on
			// every frame.
			if (System.Convert.ToBoolean(hasTarget == 1))
			{
				conta_time = 0;
				shot = UnityEngine.Object.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
				shot.transform.position = transform.position;
				shotPosition = shot.transform.position;
				// Places the arrow 1 unit ahead, 0.7 lower and 1 unit nearer in z than the bow.
				// longbow_shot's hit test adds that 1 back to match the bow's lane.
				shotPosition.x = shotPosition.x + 1;
				shotPosition.y = shotPosition.y - 0.7f;
				shotPosition.z = shotPosition.z - 1;
				shot.transform.position = shotPosition;
				shot.SendMessage("GetTarget", alvo);
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
