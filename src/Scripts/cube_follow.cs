/*
 * Each frame, moves the object horizontally to the mouse's world x through MainCamera, keeping its
 * y and z.
 */
using System;
using UnityEngine;

[Serializable]
public class cube_follow : MonoBehaviour
{
	public Camera MainCamera;

	public virtual void Update()
	{
		Vector3 vector = MainCamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0f));
		float x = vector.x;
		Vector3 position = base.transform.position;
		position.x = x;
		base.transform.position = position;
	}
}
