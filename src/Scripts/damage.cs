/*
 * MakeDamage sends orcBody a "TakeDamage" message carrying 6000.
 */
using System;
using UnityEngine;

[Serializable]
public class damage : MonoBehaviour
{
	public GameObject orcBody;

	public virtual void MakeDamage()
	{
		orcBody.SendMessage("TakeDamage", 6000);
	}
}
