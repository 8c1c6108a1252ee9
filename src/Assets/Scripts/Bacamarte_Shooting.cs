/*
 * Fires the Shoot prefab at the first live "Orc"-tagged object in its lane, at most once per timer
 * cycle. The timer only runs while CanShoot is 1 and morto is 0; StopShooting, ResumeShooting and
 * Dead_noShoot flip those flags. Each shot also sends "NextShoot" to this object and "Shotgun" to
 * the object tagged "Finish", then resets the timer.
 */
using UnityEngine;
[System.Serializable]
public class Bacamarte_Shooting : MonoBehaviour {
	
	public GameObject Shoot;
	public GameObject Entity;
	/// <summary>
	/// conta_time rises by 5 per second, so the default of 5 allows about one shot per second.
	/// </summary>
	public int time_to_check=5;
	public float conta_time;
	public GameObject MainScene;
	public int CanShoot=1;
	/// <summary>
	/// Any nonzero value stops firing for good: nothing here sets it back to 0.
	/// </summary>
	public int morto;

	// Use this for initialization
	 
	public virtual void Start () {
		// Looked up once. If no object tagged "Finish" exists at Start, the SendMessage on a shot
		// hits a null reference.
		this.MainScene=GameObject.FindWithTag("Finish");
	}
	
	public virtual void StopShooting()
	{
		CanShoot=0;
	}
	
	public virtual void ResumeShooting()
	{
		CanShoot=1;
	}
	
	public virtual void Dead_noShoot()
	{
		morto=1;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if(CanShoot==1 && morto==0)
		{
			conta_time=(conta_time+(5*Time.deltaTime));
			// The timer is not reset when no target qualifies. After 3 s with no target,
			// conta_time is 15, so the first frame a target appears fires at once.
			if(!(conta_time<this.time_to_check))
			{
				GameObject[] Enemys=null;
				Enemys=GameObject.FindGameObjectsWithTag("Orc");
				foreach(GameObject entity in Enemys)
				{
					// Uses exact float equality, so a target must sit on exactly the same z lane.
					if(entity.transform.position.z==this.transform.position.z)
					{
						if(entity.transform.position.x>this.transform.position.x)
						{
							// Caps the range: only targets ahead of the shooter and at world x up
							// to 10.5 count.
							if(entity.transform.position.x<=10.5f)
							{
								// Only the first of the six components found, in this order, is
								// asked IsDead(). If none is present, Can_Move stays 0 and the
								// object counts as a live target.
								int Can_Move=0;
								if(entity.GetComponent<moveArmorOrc>())
									Can_Move=entity.GetComponent<moveArmorOrc>().IsDead();
									
								if(!entity.GetComponent<moveArmorOrc>())
								{
									if(entity.GetComponent<moveDragon>())
										Can_Move=entity.GetComponent<moveDragon>().IsDead();
								}

								if(!entity.GetComponent<moveArmorOrc>() && !entity.GetComponent<moveDragon>())
								{
									if(entity.GetComponent<moveShieldOrc>())
									   Can_Move=entity.GetComponent<moveShieldOrc>().IsDead();
								}
								if(!entity.GetComponent<moveArmorOrc>() && !entity.GetComponent<moveDragon>() && !entity.GetComponent<moveShieldOrc>())
								{
									if(entity.GetComponent<moveOgre>())
									    Can_Move=entity.GetComponent<moveOgre>().IsDead();
								}
								if(!entity.GetComponent<moveArmorOrc>() && !entity.GetComponent<moveDragon>() && !entity.GetComponent<moveShieldOrc>() && !entity.GetComponent<moveOgre>())
								{
									if(entity.GetComponent<moveArcher>())
									  Can_Move=entity.GetComponent<moveArcher>().IsDead();
								}
								if(!entity.GetComponent<moveArmorOrc>() && !entity.GetComponent<moveDragon>() && !entity.GetComponent<moveShieldOrc>() && !entity.GetComponent<moveOgre>() && !entity.GetComponent<moveArcher>())
								{
									if(entity.GetComponent<moveOrcSoldier>())
									   Can_Move=entity.GetComponent<moveOrcSoldier>().IsDead();
								}
								if(Can_Move==0)
								{
									///INSTANCIANDO O IMPAKTO
									GameObject IMPACT=(GameObject)Instantiate(Shoot,new Vector3(0,0,0),Quaternion.identity);
							
									IMPACT.transform.position=transform.position;
							
									// Together with the next line, the impact ends at (-1, +0.3,
									// -1) from the shooter.
									IMPACT.transform.position=new Vector3(IMPACT.transform.position.x-1,IMPACT.transform.position.y,IMPACT.transform.position.z-1);
							
									IMPACT.transform.position=new Vector3(IMPACT.transform.position.x,IMPACT.transform.position.y+0.3f,IMPACT.transform.position.z);
									
									gameObject.SendMessage("NextShoot");
									conta_time=0;
									MainScene.SendMessage("Shotgun");
									// One shot per cycle even if several targets qualify; the rest
									// wait for the timer to refill.
									break;
								}
							}
						}
					}
				}
			}
		}
	}
}
