/*
 * Shows server notices from a JSON array as tabs above one text area. SetData parses every element
 * into mList and makes one toggle cell per notice, passing its index. ToggleClicked uses that
 * index to show the notice's content, and the first cell is switched on by default. Closing runs
 * the callback and saves the do-not-show setting.
 */
using Acme.Server.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class ServerNoticePage : PageBase, IDirectedDestroyAble
{
    [SerializeField]
    private Text _ContentText;

    [SerializeField]
    private Transform _ToggleContent;
    [SerializeField]
    private ServerNoticeToggleCell _Cell_1;
    [SerializeField]
    private ServerNoticeToggleCell _Cell_2;
    [SerializeField]
    private ServerNoticeToggleCell _Cell_3;
    [SerializeField]
    private ToggleGroup _ToggleGroup;
    [SerializeField]
    private Toggle _SetToggle;

    private Action mCb;
    private List<ServerNoticeElem> mList = new List<ServerNoticeElem>();

    public void SetData(string jsonStr, Action cb)
    {
        // An empty string returns before anything is set, leaving mCb null, so closing runs no
        // callback.
        if (string.IsNullOrEmpty(jsonStr))
        {
            return;
        }
        _ContentText.text = string.Empty;

        mCb = cb;

        JArray notices = JsonConvert.DeserializeObject<JArray>(jsonStr);
        mList.Clear();
        for (int i = 0; i < notices.Count; i++)
        {
            // Each array element must be a JSON object; the cast throws otherwise.
            var item = new ServerNoticeElem((JObject)notices[i]);
            mList.Add(item);
        }

        int idx = 0;
        foreach (var item in mList)
        {
            ServerNoticeToggleCell cell = null;
            // The category picks the cell prefab to clone; unknown categories use the same cell as
            // version updates.
            switch (item.Cat)
            {
                case "版本更新":
                    cell = _Cell_1;
                    break;
                case "活动":
                    cell = _Cell_3;
                    break;
                case "BUG":
                    cell = _Cell_2;
                    break;
                default:
                    cell = _Cell_1;
                    break;
            }
            var ins = Instantiate(cell);
            ins.SetData(idx, item.TabTitle, _ToggleGroup, ToggleClicked);
            ins.transform.SetParent(_ToggleContent, false);

            if (idx == 0)
            {
                ins.DefaultToggleOn();
            }

            idx++;
        }

        // The toggle shows the inverse of the stored pop-up flag, and OnCloseButtonClicked stores
        // its inverse back.
        _SetToggle.isOn = !Singleton<Acme.Client.Svc.LocalSvc>.Instance.GetIsPopServerNotice();
    }

    public void ToggleClicked(int idx)
    {
        _ContentText.text = mList[idx].TabContent;
    }

    public void OnCloseButtonClicked()
    {
        if (mCb != null)
        {
            mCb();
        }

        Singleton<Acme.Client.Svc.LocalSvc>.Instance.SetIsPopServerNotice(!_SetToggle.isOn);

        Destroy(gameObject);
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }

    public void DirectedDestroy()
    {
        // Closes without running mCb or saving the toggle, unlike the close button.
        Destroy(gameObject);
    }
}
