/*
 * Item row: SetData stores the id, count and callback, and Refresh rebuilds the icon, owned count
 * and name. A tap on the icon or on the row reports the id and count back.
 */
using AcmeFramework;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

public class HomeItemCell : MonoBehaviour {
    [SerializeField]
    private Transform _ItemContent;
    [SerializeField]
    private Text NameText;
    [SerializeField]
    private Text _OwnerCnt;

    private int mItemId;
    private int mCnt;
    private Action<int, int> mCb;

    public void SetData(int tplId, int cnt, Action<int, int> cb)
    {
        mItemId = tplId;
        mCnt = cnt;

        mCb = cb;

        Refresh();
    }
    public void Refresh()
    {
        // Clears the content first so each Refresh builds a fresh icon.
        TransformExtension.DestroyChildren(_ItemContent);
        var go = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
        go.SetData(mItemId, mCnt);
        // The icon's own name is hidden because NameText shows the configured name.
        go.HideName();

        // Icon taps go through OnBtnClicked, so both tap paths play the sound and pass the same
        // values to mCb.
        go.SetClickedEvent((tid) =>
        {
            OnBtnClicked();
        });

        _OwnerCnt.text = mCnt.ToString();

        var itemInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo(mItemId);
        NameText.text = itemInfo.VisibleName;
    }
    public void OnBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (mCb != null)
        {
            mCb(mItemId, mCnt);
        }
    }
}
