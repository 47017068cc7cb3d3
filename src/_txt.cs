/*
 * Each frame writes the static _game_setting.setting_on flag into this object's GUIText, turning
 * it into text by adding it to an empty string.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class _txt : MonoBehaviour
{
    public _txt()
    {
    }

    public virtual void Update()
    {
        bool setting = _game_setting.setting_on;
        this.guiText.text =RuntimeServices.op_Addition(string.Empty, setting);
    }

    public virtual void Main()
    {
    }
}
