/*
 * Seven named states for touch waiting, character movement, camera zoom and rotation.
 */
using UnityEngine;

public enum ControlState
{
    WaitingForFirstTouch,
    WaitingForSecondTouch,
    MovingCharacter,
    WaitingForMovement,
    ZoomingCamera,
    RotatingCamera,
    WaitingForNoFingers,
};
