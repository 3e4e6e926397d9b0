/*
 * Fills one row of the attack and defence record list from a HomeAtkDefRecordModel: a time line, a
 * title naming the other player in their league colour, and an icon for each entry of the record's
 * TCList.
 */
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

public class HomeAtkRecordCell : MonoBehaviour
{
    [SerializeField]
    Text _TitleText;
    [SerializeField]
    Transform _Content;
    [SerializeField]
    ItemScript _ItemPrefab;
    [SerializeField]
    Text _TimeText;


    private HomeAtkDefRecordModel mData;


    public void SetData(HomeAtkDefRecordModel data)
    {
        mData = data;
        Initialize();
    }

    private void Initialize()
    {
        // This DateTime constructor reads Timestamp as ticks; for example, a Timestamp of 0 shows
        // as 01/01  00:00.
        DateTime dt = new DateTime(mData.Timestamp);
        string time = string.Format("————————— {0} ————————", dt.ToString("MM/dd  HH:mm"));
        _TimeText.text = time;
        // Cat 0 uses the attack record string, Cat 1 the dispatch-succeeded string; any other
        // value leaves the title text unchanged.
        if (mData.Cat == 0)
        {
            string name = Singleton<HomeSvc>.Instance.GetColorNameByLeague(mData.ToPlayer.League,mData.ToPlayer.NickName);
            string title = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeAtkRecordCell), name);
            _TitleText.text = title;
        }
        else if(mData.Cat == 1)
        {
            string name = Singleton<HomeSvc>.Instance.GetColorNameByLeague(mData.ToPlayer.League, mData.ToPlayer.NickName);
            string title = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeDispatchSucceedStr), name);
            _TitleText.text = title;
        }

        // Icons are appended without clearing _Content, so calling SetData again on the same cell
        // adds a second set.
        foreach (var tc in mData.TCList)
        {
            ItemScript item = Instantiate(_ItemPrefab);
            item.SetData(tc.Tid, tc.Cnt);
            item.transform.SetParent(_Content, false);
            item.HideName();
        }
    }
}
