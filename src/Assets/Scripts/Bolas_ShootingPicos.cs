/*
 * Every 2.5 s by default, looks for a living enemy ahead in the same lane and fires a pair of
 * projectiles when it finds one. Update drives the whole loop. A timer runs at twice real time,
 * and once it reaches time_to_check the scan runs every frame until a target appears; only then
 * does the timer reset. CanShoot, toggled by StopShooting and ResumeShooting, and morto, set by
 * Dead_noShoot, each gate the loop; nothing here clears morto again.
 */
using UnityEngine;
using System.Collections;

public class Bolas_ShootingPicos : MonoBehaviour {
	
	public GameObject Shoot;
	public GameObject Entity;
	public int time_to_check = 5;
	public float conta_time = 0.0f;
	public int CanShoot = 1;
	public int morto = 0;
	public GameObject MainScene;
	
	public void Start () {
		// Cached once here; Update sends Bolas_Shoot to this object when a target is found.
		MainScene = GameObject.FindWithTag("Finish");
	}
	
	public void StopShooting(){
		CanShoot = 0;	
	}
	
	public void ResumeShooting(){
		CanShoot = 1;
	}
	
	public IEnumerator letsWait(){
		yield return new WaitForSeconds(1.2f);
	}
	
	public void Dead_noShoot(){
		morto = 1;
	}
	
	public void Update () {
		if(this.CanShoot == 1 && morto == 0){
		int can_shoot=0;
		// Doubled rate: with the default time_to_check of 5, the first scan happens after 2.5
		// seconds.
		conta_time += 2*Time.deltaTime;
		
		// conta_time is reset only after a shot, so with no target the scan repeats every frame.
		if(conta_time >= time_to_check){
		
			GameObject[] HasOrcs = null;
			HasOrcs = GameObject.FindGameObjectsWithTag("Orc");
			
			foreach(GameObject Orc in HasOrcs)
			{
				// A target must share this object's exact z (its lane), be strictly to its right,
				// and be no further than x 10.5.
				if(Orc.transform.position.z == this.transform.position.z && !(Orc.transform.position.x <= this.transform.position.x) &&  !(Orc.transform.position.x > 10.5f)){
					
					//must check if its regular orc
					var orc_script = 0;
					// Only the first of these movement components found is queried; an object with
					// none of them keeps orc_script at 0 and counts as alive.
					var script = Orc.GetComponent(typeof(moveArmorOrc));
					if(script){
						orc_script = Orc.GetComponent<moveArmorOrc>().IsDead();
					}
					if(!script){
						script = Orc.GetComponent(typeof(moveDragon));
						if(script){
							orc_script = Orc.GetComponent<moveDragon>().IsDead();
						}
					}
					if(!script){
						script = Orc.GetComponent(typeof(moveShieldOrc));
						if(script){
							orc_script = Orc.GetComponent<moveShieldOrc>().IsDead();
						}
					}
					if(!script){
						script = Orc.GetComponent(typeof(moveOgre));
						if(script){
							orc_script = Orc.GetComponent<moveOgre>().IsDead();
						}
					}
					if(!script){
						script = Orc.GetComponent(typeof(moveArcher));
						if(script){
							orc_script = Orc.GetComponent<moveArcher>().IsDead();
						}
					}
					if(!script){
						script = Orc.GetComponent(typeof(moveOrcSoldier));
						if(script){
							orc_script = Orc.GetComponent<moveOrcSoldier>().IsDead();
						}
					}
					
						// IsDead returning 0 means alive; break stops at the first living target,
						// so both notifications go out once per volley.
						if(orc_script == 0){
							can_shoot = 1;
							this.gameObject.SendMessage("i_detected_orcs");
							MainScene.SendMessage("Bolas_Shoot");
							break;
						}
					}
				}
			}
			
			if(can_shoot == 1){
				conta_time =0;
				// Two shots: one offset by +0.5 x, +1 y and -1 z from the shooter, the other by -1
				// x, +1 y and -0.5 z.
				var shot1 = Instantiate(Shoot, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
				shot1.transform.position = this.transform.position;
				shot1.transform.position += new Vector3(0.5f, 0, 0);
				shot1.transform.position += new Vector3(0, 1.0f, -1);
				
				var shot2 = Instantiate(Shoot, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
				shot2.transform.position = this.transform.position;
				shot2.transform.position -= new Vector3(1.0f, 0, 0);
				shot2.transform.position -= new Vector3(0, 0, 0.5f);
				shot2.transform.position += new Vector3(0, 1.0f, 0);
			}
		}
	}
}
