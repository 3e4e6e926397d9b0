/*
 * Groups the part slots found among this object's direct children, keyed by part, and tracks which
 * one is selected. Init binds each slot to the matching entry of a character's slot map. Slot
 * clicks are routed through the group, which updates the selection before calling the page's
 * callback.
 */
using System;
using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using UnityEngine;

/// <summary>
/// 部件组
/// </summary>
public class ParSlotGourpScript : MonoBehaviour
{
    /// <summary>
    /// 当前选中槽位
    /// </summary>
    public ParSlotScript CurSlot
    {
        get
        {
            return mCurSlot;
        }
        // Setting the selected slot again clears the selection, and setting another slot moves the
        // highlight. With A selected, setting A leaves nothing selected, while setting B selects
        // B.
        set
        {
            if (mCurSlot != null)
            {
                mCurSlot.SetHigh(false);
                mCurSlot = mCurSlot == value ? null : value;
            }
            else
            {
                mCurSlot = value;
            }

            if (mCurSlot != null)
                mCurSlot.SetHigh(true);
        }
    }
    ParSlotScript mCurSlot;
    Action<ParSlotScript> mOnSlotClickCb;

    /// <summary>
    /// 槽位组件集合
    /// </summary>
    public Dictionary<EChaPart, ParSlotScript> SlotDic = new Dictionary<EChaPart, ParSlotScript>();

    void Awake()
    {
        foreach (Transform i in transform)
        {
            ParSlotScript script = i.GetComponent<ParSlotScript>();
            if (script != null)
                SlotDic[script._Part] = script;
        }
    }

    public void Init(Dictionary<EChaPart, ChaSlotEntity> slotMap, Action<ParSlotScript> onSlotClickCb, Action<EChaPart, bool> hideCb)
    {
        // Clears any selection left over from the previous character.
        CurSlot = null;
        mOnSlotClickCb = onSlotClickCb;
        foreach (var item in SlotDic)
        {
            ParSlotScript script = item.Value;
            // slotMap must contain every part present in SlotDic, or this lookup throws.
            var slotenty = slotMap[item.Key];
            script.SlotEntity = slotenty;
            script.HideCb = hideCb;
            script.OnClickedCb = mOnSlotClicked;
        }
    }

    void mOnSlotClicked(ParSlotScript slot)
    {
        CurSlot = slot;
        // The callback receives the slot after the toggle, which is null when the click deselected
        // it.
        mOnSlotClickCb(CurSlot);
    }

    public void Refresh(EChaPart part)
    {
        SlotDic[part].Refresh();
    }
}
