/*
 * Forwards a knight fight to DelayDialog on the same object, passing 1.
 */
using System;
using UnityEngine;

[Serializable()]
public class knight_menu : MonoBehaviour
{
	public virtual void FightKnight()
	{
		gameObject.SendMessage("DelayDialog", 1);
	}
	
	public virtual void Main()
	{
	}
}
