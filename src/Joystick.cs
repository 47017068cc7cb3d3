using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public enum ConstraintAxis
{
    X,
    Y,
    Z
}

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

/*
 * A touch pad on this object's GUITexture: IsFingerDown is true while a touch that has not ended or
 * been canceled lies on the pad.
 */
[Serializable]
public class Joystick : MonoBehaviour
{
    public virtual bool IsFingerDown()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            Touch touch = Input.GetTouch(i);
            if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled && this.guiTexture.HitTest(touch.position))
            {
                return true;
            }
        }
        return false;
    }

    public virtual void Main()
    {
    }
}
