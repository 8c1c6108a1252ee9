/*
 * Plays a ten-frame bomb animation by toggling renderers, tells the scene controller it exploded,
 * then burns enemies near it in its lane and fades out before destroying itself. Array_Value
 * starts at 0, so SetArray must be called before the blast for SearchOrcs to match a real lane.
 * Update advances Timing in real seconds. send_explosion records the stage: 0 before BombExplodes,
 * 1 after it, 2 once the damage search has run, so each step happens once.
 */
using UnityEngine;

public class Bomb : MonoBehaviour {
	
	public float TimeToExplode = 1.6f;
	public float Timing;
	public GameObject bomb1;
	public GameObject bomb2;
	public GameObject bomb3;
	public GameObject bomb4;
	public GameObject bomb5;
	public GameObject bomb6;
	public GameObject bomb7;
	public GameObject bomb8;
	public GameObject bomb9;
	public GameObject bomb10;
	public GameObject MainScene;
	public int send_explosion=0;
	
	public int Array_Value = 0;
	public int Array_Pos = 0;
	
	public void Start () {
		// Only the first frame is visible at spawn; each later band hides the previous frame.
		bomb1.renderer.enabled = true;
		//main scene script
		MainScene = GameObject.FindWithTag("Finish");
	}
	
	//function to give the lane number I'm in
	public void SetArray (int arrayValue) {
		Array_Value = arrayValue;
		
		// Maps lanes 1 to 5 onto z 50, 40, 30, 20 and 10; lane 3, for example, gives z 30. Any
		// other value is kept as given and used as a raw z.
		if(Array_Value == 1){	
			Array_Value = 50;
		}else if(Array_Value == 2){
			Array_Value = 40;
		}else if(Array_Value == 3){
			Array_Value = 30;
		}else if(Array_Value == 4){
			Array_Value = 20;
		}else if(Array_Value == 5){
			Array_Value = 10;
		}
	}
	
	//function to give the position number I'm in
	public void SetPosition (int arrayPos) {
		Array_Pos = arrayPos;
	}
	
	//search the orcs in range
	public void SearchOrcs(){
		
		var trigered_orc=0;
	
		//is it close to an orc?
		GameObject[] HasOrcs = null;
		HasOrcs = GameObject.FindGameObjectsWithTag("Orc");
		
		foreach(GameObject Orc in HasOrcs)
		{
			// Exact z equality selects orcs in this bomb's lane.
			if(Orc.transform.position.z == Array_Value){
		
				// Both branches apply the same distance-below-3 test on either side. An orc at the
				// same x falls into the else branch with distance 0 and is hit. A bomb at x 4 hits
				// orcs strictly between x 1 and x 7.
				if(!(Orc.transform.position.x <= this.transform.position.x)){
					
					//check the distance
					var Distancia = Orc.transform.position.x - this.transform.position.x;
					if(Distancia < 3){
						Orc.SendMessage("Burning");
						//send message to main script
						
						//verify if already have sent a message
						if(trigered_orc == 0){
							MainScene.SendMessage("DanoReal");
						}
						trigered_orc = 1;
						
						// Each orc hit adds one gold to the saved total, so three orcs give +3.
						var money = PlayerPrefs.GetInt("PlayerGold");
						PlayerPrefs.SetInt("PlayerGold", money + 1);
					}
				}else{
					
					//check the distance
					var Distancia1 = this.transform.position.x - Orc.transform.position.x ;
					if(Distancia1 < 3){
						Orc.SendMessage("Burning");
						//send message to main script
						
						//verify if already have sent a message
						if(trigered_orc == 0){
							MainScene.SendMessage("DanoReal");
						}
						trigered_orc = 1;
						
						var money1 = PlayerPrefs.GetInt("PlayerGold");
						PlayerPrefs.SetInt("PlayerGold", money1 + 1);
					}
				}
				
			}
		}
		
	}
	
	
	public void Update () {
		var kill_me = 0;
		// Timing counts real seconds, and each 0.2 s band shows the next frame.
		Timing+=1*Time.deltaTime;
		if(Timing > 0 && Timing < 0.2f){
			bomb1.renderer.enabled = false;
			bomb2.renderer.enabled = true;
		}else if(Timing >= 0.2f && Timing < 0.4f){
			bomb2.renderer.enabled = false;
			bomb3.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}else if(Timing >= 0.4f && Timing < 0.6f){
			bomb3.renderer.enabled = false;
			bomb4.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}else if(Timing >= 0.6f && Timing < 0.8f){
			bomb4.renderer.enabled = false;
			bomb5.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}else if(Timing >= 0.8f && Timing < 1){
			bomb5.renderer.enabled = false;
			bomb6.renderer.enabled = true;
			bomb1.renderer.enabled = false;
			
			// BombExplodes is sent once, during the 0.8 to 1.0 s band.
			if(send_explosion == 0){
				send_explosion=1;
				MainScene.SendMessage("BombExplodes");
			}
			
		}else if(Timing >= 1 && Timing < 1.2f){
			bomb6.renderer.enabled = false;
			bomb7.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}else if(Timing >= 1.2f && Timing < 1.4f){
			bomb7.renderer.enabled = false;
			bomb8.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}else if(Timing >= 1.4f && Timing < 1.6f){
			bomb8.renderer.enabled = false;
			bomb9.renderer.enabled = true;
			bomb1.renderer.enabled = false;
			
			// Damage normally lands in the 1.4 to 1.6 s band; the send_explosion check limits it
			// to one call.
			if(send_explosion == 1){
				SearchOrcs();
				send_explosion = 2;
			}
			
		}else if(Timing >= 1.6f){
			bomb9.renderer.enabled = false;
			bomb10.renderer.enabled = true;
			bomb1.renderer.enabled = false;
			
			// Catches a long frame that skipped the earlier band, so the search still runs exactly
			// once.
			if(send_explosion != 2){
				SearchOrcs();
				send_explosion = 2;
			}
			
			//fadeout
			bomb10.renderer.material.color -= new Color(0, 0, 0, 4*Time.deltaTime);
			
			if(bomb10.renderer.material.color.a <= 0.2f){
				kill_me=1;
			}
		}
		
		if(kill_me == 1){
			bomb10.renderer.enabled = false;
			Destroy(this.gameObject);
		}
		
	}
}
