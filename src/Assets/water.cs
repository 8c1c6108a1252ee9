/*
 * Plays a one-shot six-step drop sequence: each step shows the next gota object and destroys the
 * previous one, and the last step also hides this object's renderer.
 */
using System;
using UnityEngine;

[Serializable]
public class water : MonoBehaviour
{
	public GameObject gota1;

	public GameObject gota2;

	public GameObject gota3;

	public GameObject gota4;

	public GameObject gota5;

	public GameObject gota6;

	public float timing;

	public int idx;

	public int imdone;

	public water()
	{
	}

	public virtual void Start()
	{
		imdone = 0;
	}

	public virtual void Update()
	{
		if (imdone == 0)
		{
			timing += Time.deltaTime;
			// A step fires once timing exceeds 0.1 s; resetting to zero discards any overshoot.
			if (!(timing <= 0.1f))
			{
				timing = 0f;
				idx++;
				if (idx == 1)
				{
					gota1.renderer.enabled = true;
				}
				else if (idx == 2)
				{
					UnityEngine.Object.Destroy(gota1);
					gota2.renderer.enabled = true;
				}
				else if (idx == 3)
				{
					UnityEngine.Object.Destroy(gota2);
					gota3.renderer.enabled = true;
				}
				else if (idx == 4)
				{
					UnityEngine.Object.Destroy(gota3);
					gota4.renderer.enabled = true;
				}
				else if (idx == 5)
				{
					UnityEngine.Object.Destroy(gota4);
					gota5.renderer.enabled = true;
				}
				else if (idx == 6)
				{
					UnityEngine.Object.Destroy(gota5);
					gota6.renderer.enabled = true;
					gameObject.renderer.enabled = false;
					// Stops all further stepping, leaving gota6 shown.
					imdone = 1;
				}
			}
		}
	}
}
