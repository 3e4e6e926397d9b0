/*
 * One tab toggle in a server notice list: it shows a title, joins a ToggleGroup and reports its id
 * through a callback.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class ServerNoticeToggleCell : MonoBehaviour {

    [SerializeField]
    Toggle _Toggle;

    [SerializeField]
    Text _Text;

    int mId;
    Action<int> mCb;

    public void SetData(int id, string titleStr, ToggleGroup toogleGroup, Action<int> cb)
    {
        mId = id;
        mCb = cb;
        _Toggle.group = toogleGroup;
        _Text.text = titleStr;
    }
	
    public void OnToggleValueChanged(bool isOn)
    {
        // Only the switch to on reports, so changing tabs in a group calls back once, for the
        // newly selected cell.
        if (isOn && mCb != null)
        {
            mCb(mId);
        }
    }

    public void DefaultToggleOn() 
    {
        _Toggle.isOn = true;
    }
}
