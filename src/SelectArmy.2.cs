using UnityEngine;

public partial class SelectArmy : MonoBehaviour {

	public virtual void  setminigame_true (){
		miniGame = 1;
	}

	public virtual void  setminigame_false (){
		miniGame = 0;
	}

}
