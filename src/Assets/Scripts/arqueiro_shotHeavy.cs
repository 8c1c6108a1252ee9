/*
 * A heavy arrow that waits hidden and still, then flies along +x at 15 units per second. Each
 * frame it looks for a live "Orc"-tagged object exactly one z lane ahead, in a one-unit x window.
 * On a hit it places the impact prefab 1 unit behind and reports "Arrow_Hitting" to the "Finish"
 * object. It sends "isHit" once and "TakeDamage" twice, then destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class arqueiro_shotHeavy : MonoBehaviour {
	
	/// <summary>
	/// Grows 3 per second; movement and visibility start once it passes 1.2, about 0.4 s in.
	/// </summary>
	public float counter_To_visible;
	public GameObject MainScene;
	public GameObject impact;
	public int HitDamage;
	

	// Use this for initialization
	public virtual void Start () {
		this.gameObject.renderer.enabled=false;
		MainScene=GameObject.FindWithTag("Finish");
	}
	
	// Update is called once per frame
	public virtual void Update () {
		counter_To_visible=(counter_To_visible+(3*Time.deltaTime));
		if(counter_To_visible>1.2f)
		{
			this.gameObject.renderer.enabled=true;
			transform.position=new Vector3(transform.position.x+(15*Time.deltaTime),transform.position.y,transform.position.z);
		}
		// Scanning starts on the first frame, before the arrow is visible or moving.
		GameObject[] All_Orcs=null;

		All_Orcs=GameObject.FindGameObjectsWithTag("Orc");
		foreach (GameObject g in All_Orcs)
		{
			// The lane check needs the target's z to equal this z plus 1 exactly.
			if(g.transform.position.z==(this.transform.position.z)+1)
			{
				if(g.transform.position.x>(this.transform.position.x))
				{
					// At 15 units per second, a frame longer than about 0.067 s moves more than
					// the window's width and can pass a target.
					if(g.transform.position.x<(this.transform.position.x)+1)
					{
		
						// Only the first component found in this order decides. An object with
						// none of them stays at 0 and is treated as live.
						int CanMove=0;
						
						if(g.GetComponent<moveArmorOrc>())
							CanMove=g.GetComponent<moveArmorOrc>().IsDead();
									
						if(!g.GetComponent<moveArmorOrc>())
						{
							if(g.GetComponent<moveDragon>())
								CanMove=g.GetComponent<moveDragon>().IsDead();
						}

						if(!g.GetComponent<moveArmorOrc>() && !g.GetComponent<moveDragon>())
						{
							if(g.GetComponent<moveShieldOrc>())
							   CanMove=g.GetComponent<moveShieldOrc>().IsDead();
						}
						if(!g.GetComponent<moveArmorOrc>() && !g.GetComponent<moveDragon>() && !g.GetComponent<moveShieldOrc>())
						{
							if(g.GetComponent<moveOgre>())
								CanMove=g.GetComponent<moveOgre>().IsDead();
						}
						if(!g.GetComponent<moveArmorOrc>() && !g.GetComponent<moveDragon>() && !g.GetComponent<moveShieldOrc>() && !g.GetComponent<moveOgre>())
						{
							if(g.GetComponent<moveArcher>())
								CanMove=g.GetComponent<moveArcher>().IsDead();
						}
						if(!g.GetComponent<moveArmorOrc>() && !g.GetComponent<moveDragon>() && !g.GetComponent<moveShieldOrc>() && !g.GetComponent<moveOgre>() && !g.GetComponent<moveArcher>())
						{
							if(g.GetComponent<moveOrcSoldier>())
								CanMove=g.GetComponent<moveOrcSoldier>().IsDead();
						}
						if(CanMove==0)
						{
							///INSTANCIANDO O IMPAKTO
							GameObject IMPACT=(GameObject)Instantiate(impact,new Vector3(0,0,0),Quaternion.identity);
							
							IMPACT.transform.position=transform.position;
							
							IMPACT.transform.position=new Vector3(IMPACT.transform.position.x-1,IMPACT.transform.position.y,IMPACT.transform.position.z);
							
							IMPACT.transform.eulerAngles=new Vector3(IMPACT.transform.eulerAngles.x,-90,IMPACT.transform.eulerAngles.z);
							
							MainScene.SendMessage("Arrow_Hitting");
							g.SendMessage("isHit",1);
							g.SendMessage("TakeDamage",HitDamage);
							// Sent a second time, so the target's TakeDamage handlers run twice
							// with HitDamage.
							g.SendMessage("TakeDamage",HitDamage);
							// The break stops further targets in this frame, since Destroy is
							// deferred to the frame's end.
							Destroy(this.gameObject);
							break;
						}
						
					}
				}
			}
		}
			
	}
}
