using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {

	public virtual void Add_HeavyOrc(int orcY){
		int Temp = 0;
		GameObject CLONE;
		if (GAME_LEVEL <= 14) {
			CLONE = Instantiate(HeavyOrc, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		} else {
			Temp = Random.Range(0,100);
			if(Temp < 50){
				CLONE = Instantiate(HeavyOrc, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
			}else{
				CLONE = Instantiate(HeavyOrcElite, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
			}

		}

		Vector3 scale = CLONE.transform.localScale;
		scale.z = 25;
		CLONE.transform.localScale = scale;
		if(orcY == 1){
			scale = CLONE.transform.localScale;
			scale.y = 50;
			scale.x = 3.94f+offsetY;
			CLONE.transform.localScale = scale;
		}else if(orcY == 2){
			scale = CLONE.transform.localScale;
			scale.y = 40;
			scale.x = 1.17f+offsetY2;
			CLONE.transform.localScale = scale;
		}else if(orcY == 3){
			scale = CLONE.transform.localScale;
			scale.y = 30;
			scale.x = -1.6f+offsetY3;
			CLONE.transform.localScale = scale;
		}else if(orcY == 4){
			scale = CLONE.transform.localScale;
			scale.y = 20;
			scale.x = -4.41f+offsetY4;
			CLONE.transform.localScale = scale;
		}else if(orcY == 5){
			scale = CLONE.transform.localScale;
			scale.y = 10;
			scale.x = -7.2f+offsetY5;
			CLONE.transform.localScale = scale;
		}

		if(Temp >= 50){
			scale = CLONE.transform.localScale;
			scale.x = scale.x + 0.1f;
			CLONE.transform.localScale = scale;
		}

		CLONE.SendMessage("SetVelocityX", CLONE.transform.localScale.x);
		CLONE.SendMessage("SetVelocityY", CLONE.transform.localScale.y);
	}

	public virtual void AddOgre(int orcY) {
		int Temp = Random.Range(0,100);
		GameObject CLONE;
		if (GAME_LEVEL <= 16) {
			CLONE = Instantiate(Ogre, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		}else{
			if(Temp < 50){
				CLONE = Instantiate(Ogre, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
			}else{
				CLONE = Instantiate(OgreBlack, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
			}
		}

		Vector3 scale = CLONE.transform.localScale;
		scale.z = 25;
		CLONE.transform.localScale = scale;
		if(orcY == 1){
			scale = CLONE.transform.localScale;
			scale.y = 50;
			scale.x = 4.65f+offsetY;
			CLONE.transform.localScale = scale;
		}else if(orcY == 2){
			scale = CLONE.transform.localScale;
			scale.y = 40;
			scale.x = 1.84f+offsetY2;
			CLONE.transform.localScale = scale;
		}else if(orcY == 3){
			scale = CLONE.transform.localScale;
			scale.y = 30;
			scale.x = -0.92f+offsetY3;
			CLONE.transform.localScale = scale;
		}else if(orcY == 4){
			scale = CLONE.transform.localScale;
			scale.y = 20;
			scale.x = -3.71f+offsetY4;
			CLONE.transform.localScale = scale;
		}else if(orcY == 5){
			scale = CLONE.transform.localScale;
			scale.y = 10;
			scale.x = -6.51f+offsetY5;
			CLONE.transform.localScale = scale;
		}
		CLONE.SendMessage("SetVelocityX", CLONE.transform.localScale.x);
		CLONE.SendMessage("SetVelocityY", CLONE.transform.localScale.y);
	}
}
