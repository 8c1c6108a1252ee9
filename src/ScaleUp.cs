/*
 * Grows this object each frame until its x scale reaches 0.6, and while its material is at least
 * half opaque spawns copies of nuvem near it, with Timing kept across frames as the spawn timer.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class ScaleUp : MonoBehaviour {

	public GameObject nuvem;	
	public float Timing_To_Create = 0.4f;	
	/// <summary>
	/// Starting above Timing_To_Create, the first frame that passes the opacity check spawns a copy
	/// at once.
	/// </summary>
	public float Timing = 3;	

	public void  Update (){
		if (this.gameObject) {
			// Only x is tested while all three axes grow equally, so scale can overshoot: 0.59
			// plus 0.02 gives 0.61.
			if ((this.gameObject.transform.localScale.x < 0.6f)) {
				Vector3 scaleX = this.gameObject.transform.localScale;					
				scaleX.x = scaleX.x + 1 * Time.deltaTime;					
				this.gameObject.transform.localScale = scaleX;					
				Vector3 scaleZ = this.gameObject.transform.localScale;					
				scaleZ.z = scaleZ.z + 1 * Time.deltaTime;					
				this.gameObject.transform.localScale = scaleZ;					
				Vector3 scaleY = this.gameObject.transform.localScale;					
				scaleY.y = scaleY.y + 1 * Time.deltaTime;					
				this.gameObject.transform.localScale = scaleY;				
			}						
			if ((this.gameObject.renderer.material.color.a >= 0.5f)) {
				Timing = Timing + 1 * Time.deltaTime;					
				if ((Timing > Timing_To_Create)) {
					// Reset to zero rather than reduced, so leftover time past the threshold is
					// dropped.
					Timing = 0;						
					GameObject nuvem_clone = (GameObject)Object.Instantiate(this.nuvem, new Vector3(0, 0, 0), Quaternion.identity);						
					nuvem_clone.transform.position = this.gameObject.transform.position;						
					Transform cloneTransform = nuvem_clone.transform;						
					Quaternion cloneRotation = cloneTransform.rotation;						
					cloneRotation = Quaternion.Euler(cloneRotation.eulerAngles.x, Random.Range(0, 360), cloneRotation.eulerAngles.z);						
					cloneTransform.rotation = cloneRotation;						
					Vector3 clonePositionX = cloneTransform.position;						
					// Integer Random.Range excludes its maximum: x shifts by -3 to 2, y by -2 to
					// 1.
					clonePositionX.x = clonePositionX.x + (Random.Range(-3, 3));						
					cloneTransform.position = clonePositionX;						
					Vector3 clonePositionY = cloneTransform.position;						
					clonePositionY.y = clonePositionY.y + (Random.Range(-2, 2));						
					cloneTransform.position = clonePositionY;					
				}				
			}		
		}		
	}
}
