/*
 * Merges plunder and gift records into one list sorted by ascending timestamp. Plunder entries
 * missing either player are skipped.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Protoes;
using UnityEngine;

public class HomeRecordMgr {
    private List<HomeRecordModel> mRecordList = new List<HomeRecordModel>();

    public HomeRecordMgr(List<Hometown_PlunderData> plunderList,List<Hometown_GiveGiftRec> giftList)
    {
        foreach(Hometown_PlunderData protoData in plunderList)
        {
            if (protoData.FromPlayerData != null && protoData.ToPlayerData != null)
            {
                mRecordList.Add(new HomeAtkDefRecordModel(protoData));
            }
        }

        foreach(Hometown_GiveGiftRec protoData in giftList)
        {
            mRecordList.Add(new HomeGiftRecordModel(protoData));
        }

        mRecordList.Sort((a, b) => { return (a.Timestamp - b.Timestamp) >= 0 ? 1 : -1; });
    }

    public List<HomeRecordModel> GetList()
    {
        return mRecordList;
    }

    public void UpdatePlunder(HomeAtkDefRecordModel data)
    {
        // New records are appended at the end without re-sorting, so the list stays in time order
        // only if each one arrives newest last.
        mRecordList.Add(data);
    }

    public void UpdateGiveGiftRec(HomeGiftRecordModel data)
    {
        mRecordList.Add(data);
    }

    //是否有未读的记录
    public bool IsNoReadRecord(long lastTimestamp)
    {
        // The check is inclusive: with lastTimestamp 100, a record stamped exactly 100 counts as
        // unread. An empty list returns false.
        bool isNew = false;
        foreach (HomeRecordModel recordModel in mRecordList)
        {
            if (recordModel.Timestamp >= lastTimestamp)
            {
                isNew = true;
                break;
            }
        }

        return isNew;
    }
}
