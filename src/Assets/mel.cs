/*
 * Once Start has run and 0.04 s have passed, moves its object down and to the left each frame, 0.7
 * units/s in x and 1.8 units/s in y.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class mel : MonoBehaviour
{
	public float timet;
	
	public int Started;
	
	public void Start()
	{
		Started = 1;
		timet = 0;
	}
	
	public void Update()
	{
		timet += Time.deltaTime;
		if (timet >= 0.04f && Started == 1)
		{
			Vector3 position = transform.position;
			position.x = position.x - Time.deltaTime * 0.7f;
			transform.position = position;
			
			position = transform.position;
			position.y = position.y - Time.deltaTime * 1.8f;
			transform.position = position;
		}
	}
}
