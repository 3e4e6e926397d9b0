/*
 * Builds one gift record from a protobuf entry. The sender is copied, the given items are parsed
 * from a JSON array string into Tid/Cnt pairs, GiveType is kept as a plain string, and the give
 * time becomes the base timestamp.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Configs.Rich;

public class HomeGiftRecordModel : HomeRecordModel {
    public static string PEACE = "求和";
    public static string TAUNT = "嘲讽";

    private SimplePlayerData mFromPlayer;
    private string mGiftType;
    private List<TC> mTCList = new List<TC>();

    public HomeGiftRecordModel(Hometown_GiveGiftRec protoData) : base("HomeGiftRecordModel", protoData.GiveTime)
    {
        mFromPlayer = new SimplePlayerData(protoData.FromPlayerData);
        // As with plunder records, JSON that does not parse leaves the list empty, and each
        // element needs Tid and Cnt keys with integer values.
        object parsedItems = MiniJSON.Json.Deserialize(protoData.GiveItemArray);
        if (parsedItems != null)
        {
            List<object> itemList = parsedItems as List<object>;
            foreach (Dictionary<string, object> dict in itemList)
            {
                mTCList.Add(new TC() { Tid = int.Parse(dict["Tid"].ToString()), Cnt = int.Parse(dict["Cnt"].ToString()) });
            }
        }
        mGiftType = protoData.GiveType;
    }

    public SimplePlayerData FromPlayer
    {
        get
        {
            return mFromPlayer;
        }
    }

    public List<TC> TCList
    {
        get
        {
            return mTCList;
        }
    }

    public string GiftType
    {
        get
        {
            return mGiftType;
        }
    }
}
