/*
 * Extends a goods row with a refresh weight and three integer lists read in order from JSON.
 * RefreshWeight is exposed as Weight through IWeightElem, and RandListIdx picks an index into
 * DiscountCntWeightList in proportion to its weights.
 */
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
  public class RdGoodsInfo : GoodsInfo , IWeightElem
  {
    private int tmpTotalDiscountCntWeight = 0;
    
    private List<int> mDiscountCntWeightList = new List<int>();
    private List<int> mDiscountList = new List<int>();
    private List<int> mCntList = new List<int>();

    public RdGoodsInfo()
      : base()
    {
      
    }

    public int RefreshWeight
    {
      set; get;
    }
    
    public List<int> DiscountCntWeightList { get { return mDiscountCntWeightList; } }
    public List<int> DiscountList { get { return mDiscountList; } }
    public List<int> CntList { get { return mCntList; } }

    /// <summary>
    /// The sum is computed on first read and cached. A total of zero counts as not yet computed, so
    /// empty or all-zero weights are summed again on every read, and weights added after the first
    /// nonzero sum are not reflected.
    /// </summary>
    public int TotalDiscountCntWeight
    {
      get
      {
        if (tmpTotalDiscountCntWeight == 0)
        {
          foreach (int weight in DiscountCntWeightList)
          {
            tmpTotalDiscountCntWeight += weight;
          }
        }

        return tmpTotalDiscountCntWeight;
      }
    }

    /// <summary>
    /// Draws a number from 1 to the total, then walks the running sum until it reaches the draw.
    /// With weights [3, 1, 6] the total is 10, and a draw of 4 passes 3 and stops at 4, returning
    /// index 1. If no running sum reaches the draw, it returns -1.
    /// </summary>
    public int RandListIdx()
    {
      int rdWeight = RandomInstance.Rd.Next(1, TotalDiscountCntWeight + 1);
      int curWeight = 0;
      int listIdx = -1;
      for (int idx = 0; idx < DiscountCntWeightList.Count; idx++)
      {
        curWeight += DiscountCntWeightList[idx];
        if (rdWeight <= curWeight)
        {
          listIdx = idx;
          break;
        }
      }
      return listIdx;
    }

    #region IWeightElem

    public int Weight
    {
      get
      {
        return RefreshWeight;
      }
      set
      {
        RefreshWeight = value;
      }
    }

    public object GetElem()
    {
      return this;
    }

    #endregion

    public override void Deserialize(JObject rawData)
    {
      base.Deserialize(rawData);

      RefreshWeight = rawData["RefreshWeight"].Value<int>();

      //Discount
      var rawDiscountCntWeightList = rawData["DiscountCntWeightList"].Value<JArray>();
      foreach (var token in rawDiscountCntWeightList)
      {
        DiscountCntWeightList.Add(token.Value<int>());
      }

      //Discount
      var rawDiscountList = rawData["DiscountList"].Value<JArray>();
      foreach (var token in rawDiscountList)
      {
        DiscountList.Add(token.Value<int>());
      }

      //CntList
      var rawCntList = rawData["CntList"].Value<JArray>();
      foreach (var token in rawCntList)
      {
        CntList.Add(token.Value<int>());
      }
    }
  }
  
}
