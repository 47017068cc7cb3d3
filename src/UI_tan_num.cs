/*
 * Every frame, the attached GUIText shows the shared _guns.tan_num count.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class UI_tan_num : MonoBehaviour
{
	public virtual void Update()
	{
		int value = _guns.tan_num;
		this.guiText.text = RuntimeServices.op_Addition(string.Empty, value);
	}

	public virtual void Main()
	{
	}
}
