/*
 * Shows a tooltip for one item. SetData rebuilds the icon in _ItemContent, fills the name and both
 * descriptions, and shows either the passed count or, with showOwnCnt, the amount the player holds
 * in ItemSvc's pool. DirectedDestroy destroys the whole GameObject.
 */
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Client.Svc;
using UnityEngine;
using UnityEngine.UI;

class CmtItemTips : PageBase, IDirectedDestroyAble
{
    [SerializeField]
    private Transform _ItemContent;

    [SerializeField]
    private Text NameText;

    [SerializeField]
    private Text DescText;

    [SerializeField]
    private Text DescText2;

    [SerializeField]
    private RectTransform _CntRoot;

    [SerializeField]
    private Text _Cnt;

    [SerializeField]
    private RectTransform _OwnCntRoot;

    [SerializeField]
    private Text _OwnCnt;

    ItemInfo mItemInfo;

    int mCnt;

    public override void Awake()
    {
        base.Awake();
        // Hidden at start, so the owned-count row appears only when SetData asks for it.
        _OwnCntRoot.gameObject.SetActive(false);
    }

    internal void SetData(ItemInfo info, int cnt, bool showOwnCnt = false)
    {
        mItemInfo = info;
        mCnt = cnt;
        // Clearing first makes a repeat SetData replace the icon instead of adding a second one.
        _ItemContent.DestroyChildren();
        ItemScript item = HelpSvc.Instance.AddItem(_ItemContent);
        item.SetData(mItemInfo.Tid);
        item.HideName();
        item.SetClickedEvent(null);

        // Counts of zero or less hide the row: cnt 0 hides it, and cnt 3 shows "3".
        _CntRoot.gameObject.SetActive(0 < mCnt);
        _Cnt.text = mCnt.ToString();
        NameText.text = mItemInfo.VisibleName;
        DescText.text = mItemInfo.Desc;
        DescText2.text = mItemInfo.Desc2;

        if (showOwnCnt)
        {
            _CntRoot.gameObject.SetActive(false);
            _OwnCntRoot.gameObject.SetActive(true);
            // The owned count replaces the passed count, and the pool is queried by the base id of
            // the item's Tid.
            _OwnCnt.text = ItemSvc.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(mItemInfo.Tid)).ToString();
        }
    }

    public void DestrySelf()
    {
        GameObject.Destroy(gameObject);
    }

    public void DirectedDestroy()
    {
        DestrySelf();
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }
}
