using System;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One item's icon with its frame, name and count (prefab Prefabs/Item/Item, added by
/// HelpSvc.AddItem). A click opens the item tips in the lobby unless SetClickedEvent replaced it.
/// </summary>
public class ItemScript : MonoBehaviour
{
    [SerializeField]
    private Image _IconImage;
    [SerializeField]
    private Image _FrameImage;
    [SerializeField]
    private Text _NameText;
    [SerializeField]
    private Text _CntText;
    [SerializeField]
    private CmtItemTips _ItemTips;
    [SerializeField]
    private GameObject _ReceivedGo;

    private int mCnt;
    private bool mShowTips = true;
    private Action<int> mClickedEvent;

    /// <summary>
    /// Passed to the clicked event: the item's tid once shown, unless set after, e.g. to the item's
    /// index in a list.
    /// </summary>
    public int Tag { get; set; }

    public ItemInfo ItemInfo { get; private set; }

    public void SetData(int tid, int cnt = 0)
    {
        var info = ItemCfgCollection.Instance.GetItemInfo(tid);
        Show(info, HelpSvc.Instance.GetItemIcon(info), info.VisibleName, cnt);
    }

    public void SetData(ItemEntity entity)
    {
        SetData(entity.Tid, entity.Cnt);
    }

    /// <summary>
    /// Goods show their own icon and name with the item count they give.
    /// </summary>
    public void SetData(GoodsInfo goodsInfo)
    {
        Show(goodsInfo.ItemInfo, HelpSvc.Instance.GetItemIcon(goodsInfo.Icon), goodsInfo.Name, goodsInfo.ItemCnt);
    }

    private void Show(ItemInfo info, Sprite icon, string name, int cnt)
    {
        ItemInfo = info;
        Tag = info == null ? 0 : info.Tid;
        _IconImage.sprite = icon;
        _FrameImage.sprite = HelpSvc.Instance.GetItemIconBg(info);
        _NameText.text = name;
        SetCnt(cnt);
    }

    /// <summary>
    /// A count of 0 or less shows no number.
    /// </summary>
    public void SetCnt(int cnt)
    {
        mCnt = cnt;
        _CntText.text = cnt > 0 ? cnt.ToString() : string.Empty;
    }

    /// <summary>
    /// Marks the item as already received (its award was claimed or its pack bought).
    /// </summary>
    public void SetReceived(bool received)
    {
        _ReceivedGo.SetActive(received);
    }

    /// <summary>
    /// Shows this text in the count slot instead of a number, e.g. a rate.
    /// </summary>
    public void SetCnt(string text)
    {
        _CntText.text = text;
    }

    public void HideName()
    {
        _NameText.gameObject.SetActive(false);
    }

    public void HideFrame()
    {
        _FrameImage.gameObject.SetActive(false);
    }

    public void SetAlphaValue(float alpha)
    {
        var group = GetComponent<CanvasGroup>();
        if (group == null)
        {
            group = gameObject.AddComponent<CanvasGroup>();
        }
        group.alpha = alpha;
    }

    /// <summary>
    /// Replaces the tips on click: cb gets Tag; null makes the item ignore clicks.
    /// </summary>
    public void SetClickedEvent(Action<int> cb)
    {
        mClickedEvent = cb;
        mShowTips = false;
    }

    public void OnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (mClickedEvent != null)
        {
            mClickedEvent(Tag);
        }
        else if (mShowTips && CmtSceneScript.Instance != null)
        {
            var tips = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<CmtItemTips>(_ItemTips.gameObject);
            tips.SetData(ItemInfo, mCnt);
        }
    }
}
