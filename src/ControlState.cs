/*
 * Names seven touch input states, from waiting for fingers to camera moves.
 */
using System;
using UnityEngine;

[System.Serializable]
public enum ControlState
{
	WaitingForFirstTouch,
	WaitingForSecondTouch,
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers
}
