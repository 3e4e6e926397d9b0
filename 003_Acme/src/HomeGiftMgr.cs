/*
 * Turns each gift protobuf record, in input order, into a HomeGiftRecordModel; GetList hands out
 * the internal list itself, not a copy.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Protoes;
using UnityEngine;

public class HomeGiftMgr {
    private List<HomeGiftRecordModel> mGiftList = new List<HomeGiftRecordModel>();

    public HomeGiftMgr(List<Hometown_GiveGiftRec> dataList)
    {
        foreach(Hometown_GiveGiftRec protoData in dataList)
        {
            mGiftList.Add(new HomeGiftRecordModel(protoData));
        }
    }

    public List<HomeGiftRecordModel> GetList()
    {
        return mGiftList;
    }

}
