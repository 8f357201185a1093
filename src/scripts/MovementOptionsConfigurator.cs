/*
 * On start, sets the assigned movement manager to twin-stick mode with dash speed 1.
 */
using FistVR;
using UnityEngine;

public class MovementOptionsConfigurator : MonoBehaviour
{
	private void Start()
	{
		movementManager.Mode = FVRMovementManager.MovementMode.TwinStick;
		movementManager.DashSpeed = 1f;
	}

	public FVRMovementManager movementManager;
}
