/*
 * Cycles this object's GUITexture through textures by elapsed time, showing each for
 * changeInterval seconds and wrapping back to the first.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class _banner : MonoBehaviour
{
    public UnityEngine.Texture[] textures;

    public float changeInterval;

    public _banner()
    {
        changeInterval = 0.33f;
    }

    public virtual void Update()
    {
        if (Extensions.get_length(textures) == 0)
        {
            return;
        }
        // At 1.0 s with a 0.33 s interval this gives 3; modulo three textures it wraps to index 0.
        int i = (int)(UnityEngine.Time.time / changeInterval);
        i %= Extensions.get_length(textures);
        this.guiTexture.texture = textures[i];
    }

    public virtual void Main()
    {
    }
}
