/*
 * Shows five manual pages in turn on this object's GUITexture, then loads the "game" level. Start
 * runs the sequence: for each page it waits on a Fade coroutine that raises the alpha from 0 to
 * 0.5, then holds for three seconds. Meanwhile Update lets a new touch skip straight to the game
 * while start_TouchPad reports a finger down, and Escape quits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class _manual_img : MonoBehaviour
{
    /// <summary>
    /// Fade length in seconds; Fade advances by deltaTime / fade_in, so 1 gives roughly a
    /// one-second fade.
    /// </summary>
    public float fade_in;

    public Joystick start_TouchPad;

    public UnityEngine.Texture2D manual01;

    public UnityEngine.Texture2D manual02;

    public UnityEngine.Texture2D manual03;

    public UnityEngine.Texture2D manual04;

    public UnityEngine.Texture2D manual05;

    public _manual_img()
    {
        fade_in = 1f;
    }

    public virtual IEnumerator Start()
    {
        this.guiTexture.texture = manual01;
        // Yielding the started coroutine makes the three-second hold begin only after the fade
        // finishes.
        yield return StartCoroutine_Auto(Fade(0, 0.5f, fade_in));
        yield return new UnityEngine.WaitForSeconds(3);
        this.guiTexture.texture = manual02;
        yield return StartCoroutine_Auto(Fade(0, 0.5f, fade_in));
        yield return new UnityEngine.WaitForSeconds(3);
        this.guiTexture.texture = manual03;
        yield return StartCoroutine_Auto(Fade(0, 0.5f, fade_in));
        yield return new UnityEngine.WaitForSeconds(3);
        this.guiTexture.texture = manual04;
        yield return StartCoroutine_Auto(Fade(0, 0.5f, fade_in));
        yield return new UnityEngine.WaitForSeconds(3);
        this.guiTexture.texture = manual05;
        yield return StartCoroutine_Auto(Fade(0, 0.5f, fade_in));
        yield return new UnityEngine.WaitForSeconds(3);
        UnityEngine.Application.LoadLevel("game");
    }
    public virtual void Update()
    {
        for (int i = 0; i < UnityEngine.Input.touchCount; i++)
        {
            UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
            // IsFingerDown checks every touch, so a touch that began off the pad still loads the
            // game if another finger rests on it.
            if (touch.phase == UnityEngine.TouchPhase.Began && start_TouchPad.IsFingerDown())
            {
                UnityEngine.Application.LoadLevel("game");
            }
        }
        // Set every frame so the screen does not dim while the pages play without input.
        UnityEngine.iPhoneSettings.screenCanDarken = false;
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
        {
            UnityEngine.Application.Quit();
        }
    }

    public virtual IEnumerator Fade(float start, float end, float length)
    {
        float i = 0.0f;
        while (i < 1.0f)
        {
            float value = UnityEngine.Mathf.Lerp(start, end, i);
            UnityEngine.Color color = this.guiTexture.color;
            color.a = value;
            this.guiTexture.color = color;
            yield return null;
            // With length 1 at 60 fps, i grows by about 0.0167 per frame; the loop exits once i
            // reaches 1 without a final lerp, so alpha can stop just short of end.
            i += UnityEngine.Time.deltaTime * (1.0f / length);
        }
    }

    public virtual void Main()
    {
    }
}
