/*
 * Moves a projectile along +x after a short hidden delay. When it reaches a living enemy it spawns
 * an impact effect, reports the hit and removes itself. Every frame it scans all objects tagged
 * Orc, even before it is visible, and stops at the first living match. The damage sent is
 * HitDamage, which is 0 unless set on the instance.
 */
using UnityEngine;

public class bolas_shot : MonoBehaviour {
	
	public float counter_To_visible;
	public GameObject impact;
	public int HitDamage=0;
	
	public GameObject MainScene;
	
	public void Start () {
		gameObject.renderer.enabled = false;
		MainScene = GameObject.FindWithTag("Finish");
	}
	
	public void Update () {
		// The timer runs at triple speed, so the shot stays hidden and still for about 0.3 s.
		counter_To_visible+=3*Time.deltaTime;
		if(counter_To_visible > 0.9f){
			gameObject.renderer.enabled = true;
			// Travels 15 units per second to the right.
			this.transform.position += new Vector3(15*Time.deltaTime, 0, 0);
		}
		
		
			//is it close to an orc?
			GameObject[] HasOrcs = null;
			HasOrcs = GameObject.FindGameObjectsWithTag("Orc");
			
			foreach(GameObject Orc in HasOrcs)
			{
				// Orcs are matched one z unit above the shot's own z.
				if(Orc.transform.position.z == this.transform.position.z+1){
			
					// The hit window is strictly ahead of the shot and less than 2 units away in
					// x.
					if(!(Orc.transform.position.x <= this.transform.position.x) && !(Orc.transform.position.x >= this.transform.position.x+2) ){
					//must check if its regular orc
						var orc_script = 0;
						// An orc with none of these components keeps orc_script at 0 and is
						// treated as alive.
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
						if(orc_script == 0){
							//instantiate impact
							var impactObj = Instantiate(impact, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
							impactObj.transform.position = this.transform.position;
							impactObj.transform.position += new Vector3(0, 1, 0);
							// Tilts the effect -90 degrees about x and keeps its other two angles.
							impactObj.transform.eulerAngles = new Vector3(-90, impactObj.transform.eulerAngles.y, impactObj.transform.eulerAngles.z);
							Orc.SendMessage("hit",1);
							MainScene.SendMessage("Bolas_Hitting");
							Orc.SendMessage("TakeDamage",HitDamage);
							// Destroy takes effect only after the frame, so the break is what
							// stops a second orc being hit this frame.
							Destroy(this.gameObject);
							break;
						}
					}
				}
			
			}
	}
}
