/*
 * Selection rules for a set of NormalCards. Each card asks the group before toggling its own
 * selected state. The group then either clears the other cards (unique mode) or keeps a count
 * between MinNum and MaxNum.
 */
using Fight;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 卡牌多选组（玩家不同类型卡牌选择不同）
/// </summary>
class CardGroup : MonoBehaviour
{
    /// <summary>
    /// 是否只能选择其中一张卡
    /// </summary>
    public bool IsUnique = false;

    public int MaxNum;

    public int MinNum;
    int CurNum;

    public List<NormalCard> ItemList;

    public void RemoveItem(NormalCard item)
    {
        this.ItemList.Remove(item);
    }

    public void AddItem(NormalCard item)
    {
        this.ItemList.Add(item);
    }

    public void Clear()
    {
        this.ItemList.Clear();
    }

    public void ClearOtherCheckMark()
    {
        foreach (NormalCard card in this.ItemList)
        {
            card.ClearCheckMark();
        }
    }

    public void SetData(int min, int max)
    {
        this.MinNum = min;
        this.MaxNum = max;
    }



    /// <summary>
    /// Not a pure query: in counted mode, a true result has already added one to CurNum. With min 1
    /// and max 2, the first two selections pass and the third fails.
    /// </summary>
    public bool IsCanYse()
    {
        if (IsUnique)
        {
            this.ClearOtherCheckMark();
            return true;
        }

        if (this.CurNum >= this.MaxNum)
        {
            return false;
        }

        this.CurNum++;
        return true;
    }


    /// <summary>
    /// Unique mode never allows deselecting. Counted mode refuses once CurNum is down to MinNum.
    /// </summary>
    public bool IsCanNo()
    {
        if (this.IsUnique )
        {
            return false;
        }

        if (this.CurNum <= this.MinNum)
            return false;

        this.CurNum--;
        return true;
    }
}
