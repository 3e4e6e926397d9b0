/*
 * Edit dialog that collects a nickname and a gender and hands both to the callback given in
 * SetData when OK is pressed. SetData must run first, because it seeds the gender selector and the
 * text field.
 */
using UnityEngine;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Server.Common.Err;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using System;
using Acme.Server.Common;
using Acme.Protoes;


class EditNickNamePageScript : EditPageScript
{
	#region Field
	[SerializeField]
	GenderGroup _GenderGroup;
	System.Action<string, Gender> mCb;
	#endregion

	#region Public Functions

	public void SetData(System.Action<string, Gender> cb,Gender gender, string content = "")
	{
		mCb = cb;
		_GenderGroup.SetData(gender);
		_Input.text = content;
	}

	public override void OnOkBtnClicked()
	{
		Gender newGender = _GenderGroup.GetCurGender();
		string newNickNam = _Input.text;
		if (mCb != null)
		{
			mCb(newNickNam, newGender);
		}

		// The page closes after the callback runs, and it also closes when no callback was set.
		OnCloseBtnClicked();
	}

	#endregion
}
