/*
 * Plays the wolf clip once through this object's AudioSource on each frame in which the static
 * _title_wolf.wolf_cry flag is true.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class _wolf_cry_sound : MonoBehaviour
{
    public UnityEngine.AudioClip wolf;

    public bool cry_on;

    public _wolf_cry_sound()
    {
    }

    public virtual void Start()
    {
        cry_on = false;
    }

    public virtual void Update()
    {
        bool cry = _title_wolf.wolf_cry;
        if (cry)
        {
            cry_on = true;
            // crying clears cry_on before playing, so every frame in which the flag stays true
            // plays one more shot.
            crying();
        }
    }

    public virtual void crying()
    {
        if (cry_on)
        {
            cry_on = false;
            this.audio.PlayOneShot(wolf);
        }
    }

    public virtual void Main()
    {
    }
}
