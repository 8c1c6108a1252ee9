/*
 * Drifts a cloud left at 0.2 units/s and wraps it from x -15.19 back to 12.8, a 27.99-unit loop of
 * about 140 s.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class move_nuvens : MonoBehaviour
{
	public void Update()
	{
		Vector3 position = transform.position;
		position.x = position.x - Time.deltaTime * 0.2f;
		transform.position = position;
		
		if (transform.position.x <= -15.19f)
		{
			position = transform.position;
			position.x = 12.8f;
			transform.position = position;
		}
	}
}
