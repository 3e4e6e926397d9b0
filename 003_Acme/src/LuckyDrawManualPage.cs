/*
 * Shows the help page for the lucky draw set up in TanSuo row ActivitySvc.BAOSHI_10_TANSUO_ID. It
 * displays a description text looked up by key, one cell per quality with its chance, and an
 * optional rate page listing each item's chance. EnterPage reads the row's Extend JSON and fills
 * the quality cells. SetRatePage(true) builds the item list from the same row, so EnterPage must
 * have set mInfo first.
 */
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Configs;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Newtonsoft.Json.Linq;
using Acme.Client.Svc;
using Acme.Server.Common.Extend;

class LuckyDrawManualPage : CmtPageBaseScript
{
    [SerializeField]
    private RectTransform _Content;

    [SerializeField]
    private Text _Desc;

    [SerializeField]    //随机类型清单（含相应概率）
    private List<RectTransform> _QualityCell;

    [SerializeField]
    private RectTransform _RatePage;

    [SerializeField]
    private RectTransform _ItemContent;

    private TanSuoInfo mInfo;
    public override int GetPageId()
    {
        return 63;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        mInfo = TanSuoCfgCollection.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_TANSUO_ID);
        var key = mInfo.Extend.GetValue<string>("DescStr", "");
        // When DescStr is absent or empty, the description text is left as it is.
        if (key != "")
        {
            _Desc.text = ClientStringCfgCollection.Instance.GetInfoByName(key).Content;
        }
        

        //随机类型清单（含相应概率）
        foreach (var v in _QualityCell)
        {
            // All cells are hidden first so that only the qualities listed in QualityRate show.
            v.gameObject.SetActive(false);
        }
        foreach (var kvp in mInfo.Extend.Value<JObject>("QualityRate"))
        {
            // The JSON key is the quality as a decimal integer and indexes _QualityCell directly;
            // a rate of 0.25 displays as "25%".
            int qulity = Convert.ToInt32(kvp.Key);
            float rate = kvp.Value.Value<float>();
            _QualityCell[qulity].gameObject.SetActive(true);
            _QualityCell[qulity].GetComponentInChildren<Text>().text = (rate * 100f).ToString() + "%";
        }

        LayoutRebuilder.ForceRebuildLayoutImmediate(_Content);
        SetRatePage(false);
    }

    /// <summary>
    /// Pairs an item's config with its draw chance for sorting and display.
    /// </summary>
    public class ItemInfoR
    {
        public ItemInfo ItemInfo;
        public float Rate;
    }

    public void SetRatePage(bool show)
    {
        _RatePage.gameObject.SetActive(show);
        if (!show)
            return;
        
        _ItemContent.DestroyChildren();
        List<ItemInfoR> list = new List<ItemInfoR>();
        foreach (var kvp in mInfo.Extend.Value<JObject>("ItemRate"))
        {
            // ItemRate keys are parsed as hexadecimal item ids, so key "1A" gives tid 26.
            int tid = Convert.ToInt32(kvp.Key, 16);
            float rate = kvp.Value.Value<float>();
            var iteminfo = ItemCfgCollection.Instance.GetItemInfo(tid);

            list.Add(new ItemInfoR
            {
                ItemInfo = iteminfo,
                Rate = rate,
            });
        }

        // Sorts by quality, highest first.
        list.Sort((x, y) => (int)y.ItemInfo.Quality - (int)x.ItemInfo.Quality);

        foreach (var item in list)
        {
            var itemScript = HelpSvc.Instance.AddItem(_ItemContent);
            // Count 0 is passed here, and the count label is then overwritten with the chance
            // text.
            itemScript.SetData(item.ItemInfo.Tid, 0);
            itemScript.HideName();
            itemScript.SetCnt((item.Rate * 100f).ToString() + "%");
        }

        _RatePage.gameObject.SetActive(show);
    }
}
