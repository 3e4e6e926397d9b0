/*
 * Fills one gift-record row: SetData stores the model, and Initialize builds the time line, title
 * and item icons from it. The timestamp is read as DateTime ticks and shown as month/day and time
 * between dashes. The title uses a peace or taunt template with the sender's league-coloured name,
 * and one ItemScript copy is created under _Content for each TC entry.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Rich.Def;
using Acme.Protoes;

public class HomeOtherGiftRecordCell : MonoBehaviour
{
    [SerializeField]
    private Text _TitleText;
    [SerializeField]
    private Transform _Content;
    [SerializeField]
    private ItemScript _ItemPrefab;
    [SerializeField]
    private Text _TimeText;

    private HomeGiftRecordModel mData;

    public void SetData(HomeGiftRecordModel data)
    {
        mData = data;
        Initialize();
    }

    void Initialize()
    {
        var datetime = new DateTime(mData.Timestamp);
        var dateString = string.Format("————————— {0} ————————", datetime.ToString("MM/dd  HH:mm"));
        _TimeText.text = dateString;

        string nameString = Singleton<HomeSvc>.Instance.GetColorNameByLeague(mData.FromPlayer.League, mData.FromPlayer.NickName);
        string title = string.Empty;
        // Gift types other than PEACE and TAUNT leave the title empty.
        if (mData.GiftType == HomeGiftRecordModel.PEACE)
        {
            title = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeOtherGiftRecordCellPeace), nameString);
        }
        else if(mData.GiftType == HomeGiftRecordModel.TAUNT)
        {
            title = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeOtherGiftRecordCellTaunt), nameString);
        }
        _TitleText.text = title;

        foreach (var item in mData.TCList)
        {
            var cell = GameObject.Instantiate(_ItemPrefab);
            cell.SetData(item.Tid, item.Cnt);
            // Passing false keeps the prefab's local layout under _Content instead of keeping its
            // world position.
            cell.transform.SetParent(_Content, false);
            cell.HideName();
        }
    }
}
