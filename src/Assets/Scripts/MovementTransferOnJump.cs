/*
 * Serializable enum of four jump movement transfer modes, None through PermaLocked.
 */
using System;

[Serializable]
public enum MovementTransferOnJump
{
	None,

	InitTransfer,

	PermaTransfer,

	PermaLocked
}
