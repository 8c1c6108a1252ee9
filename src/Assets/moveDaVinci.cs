/*
 * Makes an enemy fly left at a fixed height and lane, blow up when its damage runs out, and end
 * the game if it gets past the left edge. Start links it after a random delay to the
 * ingame_buttons component on the object tagged "Finish". Update moves it only once that link
 * exists, half a second has passed, and it is neither stopped nor dead. TakeDamage lowers
 * theDamage through SetDamage, and at zero Dead spawns an explosion and a score marker, notifies
 * main_gui and destroys the unit in that same call.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class moveDaVinci : MonoBehaviour {
	public int stop=0;
    public int Died;
    public GameObject MakeScore;
    public ingame_buttons main_gui;
    public int Down;
    public float OriginalY;
    public Material OutofWater;
    public Material InsideWater;
    public float OriginalZ;
    public float TimePassed;
    public int theDamage;
    public GameObject Explodiu;
    public float water_size=0.9f;
    public int originalDamage;
    
    public void SetY(float yy) {
	     OriginalY = yy;
	}
   
    
    public void SetZ(float zz) {
	     OriginalZ = zz;
	}
   
    
    public IEnumerator Start() {
		// The wait is 0, 1 or 2 seconds, since the int overload of Random.Range excludes its upper
		// bound.
		yield return new WaitForSeconds(UnityEngine.Random.Range(0, 3));
		gameObject.SendMessage("Look Around");
		Died = 0;

		GameObject battle = GameObject.FindWithTag("Finish");
		main_gui = battle.GetComponent(typeof(ingame_buttons)) as ingame_buttons;	
    }
    
    public void Update() {
    	
		TimePassed+=Time.deltaTime;
		
		if(stop==0 && Died == 0 && TimePassed >= 0.5f && main_gui) {
			// y is pinned to OriginalY, set through SetY, before the unit moves 0.6 units per
			// second to the left; there is no water check, so water never slows it.
			Vector3 position = gameObject.transform.position;
			position.y = OriginalY;
			gameObject.transform.position = position;
			
			Vector3 advanced = transform.position;
			advanced.x = transform.position.x - 0.6f*Time.deltaTime;
			transform.position = advanced;
			
		}
		
		// Unlike the movement, this z pin runs every frame, whether the unit is dead or stopped.
		Vector3 current = transform.position;
		current.z = OriginalZ;
		transform.position = current;
		
		// Below x -13 the game ends and the unit is removed, even while stopped.
		if(transform.position.x < -13) {
		game_over();
		
		Destroy(gameObject);
		}
    }
    
    public void game_over(){
    	  main_gui.SendMessage("Game_Over");
   }
    
    public void Stop(){
    	stop=1;
    	}
   
    
    public void Advance(){
    	if(Died == 0) {
    	stop=0; 
    	}
    	}
    
    public int IsDead(){
    	if(theDamage <=0)
    	return 1;
    	else
    	return 0;  	
    }
    
    public void SetDamage(int Dam) {
    	  	theDamage = Dam;
    	  	
		// Both branches tint the same way: below 500 green and blue are set to 0.6, each through a
		// copy of the Color struct that is then written back.
		if(originalDamage == 800) {
			if(theDamage < 500) {
				Color greenColor = renderer.material.color;
				greenColor.g = 0.6f;
	 	 		renderer.material.color = greenColor;	
	 	 		
				Color blueColor = renderer.material.color;
				blueColor.b = 0.6f;
	 	 		renderer.material.color = blueColor;	
	 	 	}}
	 	 else {
	 	 		if(theDamage < 500) {
				Color greenColor = renderer.material.color;
				greenColor.g = 0.6f;
	 	 		renderer.material.color = greenColor;	
	 	 		
				Color blueColor = renderer.material.color;
				blueColor.b = 0.6f;
	 	 		renderer.material.color = blueColor;	
	 	 		}}
    }
    
	public void setOriginalDamage(int Dam) {
		originalDamage = Dam;
	}

	// the defenders' hits: the damage runs down and, when it is out, the orc dies
	public void TakeDamage(int Dam) {
		if (Died == 0) {
			SetDamage(theDamage - Dam);
			if (IsDead() == 1) {
				gameObject.SendMessage("Dead");
			}
		}
	}
	
	/// <summary>
	/// Runs at once rather than after a wait, so the score is added and Destroy is called in the
	/// same frame the unit dies.
	/// </summary>
	public void Dead() {
		
		Died = 1;
		main_gui.SendMessage("heli_explode");
		
		Vector3 lifted = gameObject.transform.position;
		lifted.z = gameObject.transform.position.z + 1;
		gameObject.transform.position = lifted;
		// The explosion and the score marker are each spawned at the origin, moved to this unit's
		// lifted position, then given z 6; the Vector3 copies are written back through
		// PropagateValueTypeChanges.
		var Explosion = Instantiate(Explodiu, new Vector3(0, 0, 0), Quaternion.identity);
		object explosionTransform = UnityRuntimeServices.GetProperty(Explosion, "transform");
		RuntimeServices.SetProperty(explosionTransform, "position", transform.position);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {
			new UnityRuntimeServices.MemberValueTypeChange(Explosion, "transform", explosionTransform)
		});
		object explosionMarkTransform = UnityRuntimeServices.GetProperty(Explosion, "transform");
		object explosionMarkPosition = UnityRuntimeServices.GetProperty(explosionMarkTransform, "position");
		RuntimeServices.SetProperty(explosionMarkPosition, "z", 6);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {
			new UnityRuntimeServices.MemberValueTypeChange(explosionMarkTransform, "position", explosionMarkPosition),
			new UnityRuntimeServices.MemberValueTypeChange(Explosion, "transform", explosionMarkTransform)
		});
		
		object goblin_dead = Instantiate(MakeScore, new Vector3(0, 0, 0), Quaternion.identity);
		object deadTransform = UnityRuntimeServices.GetProperty(goblin_dead, "transform");
		RuntimeServices.SetProperty(deadTransform, "position", transform.position);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {
			new UnityRuntimeServices.MemberValueTypeChange(goblin_dead, "transform", deadTransform)
		});
		int the_points = 6;
		object pointsTransform = UnityRuntimeServices.GetProperty(goblin_dead, "transform");
		object pointsPosition = UnityRuntimeServices.GetProperty(pointsTransform, "position");
		RuntimeServices.SetProperty(pointsPosition, "z", the_points);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {
			new UnityRuntimeServices.MemberValueTypeChange(pointsTransform, "position", pointsPosition),
			new UnityRuntimeServices.MemberValueTypeChange(goblin_dead, "transform", pointsTransform)
		});
		
   		 // main_gui hears heli_explode first, then Add_Score and minus_fly.
   		 main_gui.SendMessage("Add_Score");
   		 main_gui.SendMessage("minus_fly");
		
		Destroy(gameObject);
	}
}
