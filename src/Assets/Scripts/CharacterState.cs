/*
 * Lists the movement states a character can be in, idle through jumping.
 */
using System;

[Serializable]
public enum CharacterState
{
	Idle,

	Walking,

	Trotting,

	Running,

	Jumping
}
