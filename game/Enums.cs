/*
 * Declares three int-backed enums whose members count up from zero in declared order.
 */
using UnityEngine;

/*
Various enumeraters.
*/

public enum CharacterState : int {
	Idle,
	Walking,
	Trotting,
	Running,
	Jumping,
}

public enum FeatureType : int {
	Mountains,
	Hills,
	Plateaus,
}

public enum MovementTransferOnJump : int {
	None,
	InitTransfer,
	PermaTransfer,
	PermaLocked,
}
