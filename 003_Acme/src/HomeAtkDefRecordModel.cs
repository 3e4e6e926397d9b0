/*
 * Builds one attack/defence record from a protobuf plunder entry. Both players are copied into
 * SimplePlayerData, the plundered items are parsed from a JSON array string into Tid/Cnt pairs,
 * and the plunder time goes to the base record with the class-name tag.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Protoes;

//攻防记录
public class HomeAtkDefRecordModel : HomeRecordModel
{
    private SimplePlayerData mFromPlayer = null;
    private SimplePlayerData mToPlayer = null;
    private List<TC> mTCList =new List<TC>();
    private int mCat;

    public HomeAtkDefRecordModel(Hometown_PlunderData protoData) :base("HomeAtkDefRecordModel",protoData.PlundTime)
    {
        mFromPlayer = new SimplePlayerData(protoData.FromPlayerData);
        mToPlayer = new SimplePlayerData(protoData.ToPlayerData);
        // JSON that does not parse yields null and leaves the list empty. Each array element must
        // be an object with Tid and Cnt, whose values pass through ToString and int.Parse, so a
        // fractional value throws.
        object parsedItems = MiniJSON.Json.Deserialize(protoData.PlundItemArray);
        if (parsedItems != null)
        {
            List<object> itemList = parsedItems as List<object>;
            foreach(Dictionary<string,object> dict in itemList)
            {
                mTCList.Add(new TC() { Tid = int.Parse(dict["Tid"].ToString()), Cnt = int.Parse(dict["Cnt"].ToString()) });
            }
        }
        mCat = protoData.Cat;
    }

    public SimplePlayerData FromPlayer
    {
        get
        {
            return mFromPlayer;
        }
    }

    public SimplePlayerData ToPlayer
    {
        get
        {
            return mToPlayer;
        }
    }

    public List<TC> TCList
    {
        get
        {
            return mTCList;
        }
    }

    public int Cat
    {
        get
        {
            return mCat;
        }
    }

    //是否是自己发起的进攻
    public bool IsAtk(string selfPlayerId)
    {
        return selfPlayerId == mFromPlayer.PlayerId;
    }

    public bool IsSucceed()
    {
        // A plunder counts as successful only when at least one item was taken.
        return mTCList.Count > 0;
    }
}
