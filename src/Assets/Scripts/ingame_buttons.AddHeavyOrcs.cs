/*
 * Spawns heavy orcs and ogres at x = 25 on one of five lanes picked by orcY, where a lower lane
 * number means a higher y and a larger z. From higher GAME_LEVEL values on, each spawn has an even
 * chance of being the stronger variant prefab. Once placed, the clone is told its final y and z
 * through SendMessage.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {

	public virtual void Add_HeavyOrc(int orcY){
		// Stays 0 when GAME_LEVEL is 14 or less, so the later check for 50 or more is true only
		// for HeavyOrcElite.
		int chance = 0;
		GameObject CLONE;
		if (GAME_LEVEL <= 14) {
			CLONE = Instantiate(HeavyOrc, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		} else {
			chance = Random.Range(0,100);
			if(chance < 50){
				CLONE = Instantiate(HeavyOrc, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
			}else{
				CLONE = Instantiate(HeavyOrcElite, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
			}

		}

		Vector3 scale = CLONE.transform.position;
		scale.x = 25;
		CLONE.transform.position = scale;
		// Each lane sets z and a base y plus its own offset. For example, lane 3 gives z = 30 and
		// y = -1.6 + offsetY3. An orcY outside 1–5 leaves y and z at 0.
		if(orcY == 1){
			scale = CLONE.transform.position;
			scale.z = 50;
			scale.y = 3.94f+offsetY;
			CLONE.transform.position = scale;
		}else if(orcY == 2){
			scale = CLONE.transform.position;
			scale.z = 40;
			scale.y = 1.17f+offsetY2;
			CLONE.transform.position = scale;
		}else if(orcY == 3){
			scale = CLONE.transform.position;
			scale.z = 30;
			scale.y = -1.6f+offsetY3;
			CLONE.transform.position = scale;
		}else if(orcY == 4){
			scale = CLONE.transform.position;
			scale.z = 20;
			scale.y = -4.41f+offsetY4;
			CLONE.transform.position = scale;
		}else if(orcY == 5){
			scale = CLONE.transform.position;
			scale.z = 10;
			scale.y = -7.2f+offsetY5;
			CLONE.transform.position = scale;
		}

		// Lifts the elite 0.1 higher than a normal heavy orc in the same lane.
		if(chance >= 50){
			scale = CLONE.transform.position;
			scale.y = scale.y + 0.1f;
			CLONE.transform.position = scale;
		}

		// Sent after every position change, so the clone gets its final y and z.
		CLONE.SendMessage("SetY", CLONE.transform.position.y);
		CLONE.SendMessage("SetZ", CLONE.transform.position.z);
	}

	public virtual void AddOgre(int orcY) {
		int chance = Random.Range(0,100);
		GameObject CLONE;
		// Up to level 16 only the plain Ogre spawns. Unlike the elite orc, OgreBlack gets no y
		// lift.
		if (GAME_LEVEL <= 16) {
			CLONE = Instantiate(Ogre, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		}else{
			if(chance < 50){
				CLONE = Instantiate(Ogre, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
			}else{
				CLONE = Instantiate(OgreBlack, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
			}
		}

		Vector3 scale = CLONE.transform.position;
		scale.x = 25;
		CLONE.transform.position = scale;
		if(orcY == 1){
			scale = CLONE.transform.position;
			scale.z = 50;
			scale.y = 4.65f+offsetY;
			CLONE.transform.position = scale;
		}else if(orcY == 2){
			scale = CLONE.transform.position;
			scale.z = 40;
			scale.y = 1.84f+offsetY2;
			CLONE.transform.position = scale;
		}else if(orcY == 3){
			scale = CLONE.transform.position;
			scale.z = 30;
			scale.y = -0.92f+offsetY3;
			CLONE.transform.position = scale;
		}else if(orcY == 4){
			scale = CLONE.transform.position;
			scale.z = 20;
			scale.y = -3.71f+offsetY4;
			CLONE.transform.position = scale;
		}else if(orcY == 5){
			scale = CLONE.transform.position;
			scale.z = 10;
			scale.y = -6.51f+offsetY5;
			CLONE.transform.position = scale;
		}
		CLONE.SendMessage("SetY", CLONE.transform.position.y);
		CLONE.SendMessage("SetZ", CLONE.transform.position.z);
	}
}
