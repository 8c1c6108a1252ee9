/*
 * Floats a score marker up at 0.5 units/s and destroys it after 6 s, when it is about 3 units
 * above where it started.
 */
using System;

using UnityEngine;

[Serializable]
public class move_score : MonoBehaviour
{
	public float counter;
	
	public Camera myCam;
	
	public GameObject MainScene;
	
	public void Update()
	{
		Vector3 position = transform.position;
		position.y = transform.position.y + 0.5f * Time.deltaTime;
		transform.position = position;
		
		counter += 1 * Time.deltaTime;
		if (counter > 6)
		{
			Destroy(gameObject);
		}
	}
}
