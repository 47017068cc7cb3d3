/*
 * Each frame shows the static HSController.test flag in this object's GUIText, turning it into
 * text by adding it to an empty string.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class _txt2 : MonoBehaviour
{
    public _txt2()
    {
    }

    public virtual void Update()
    {
        bool option_p = HSController.test;
        this.guiText.text =RuntimeServices.op_Addition(string.Empty, option_p);
    }

    public virtual void Main()
    {
    }
}
