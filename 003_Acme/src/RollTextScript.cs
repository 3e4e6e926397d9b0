/*
 * Shows a scrolling log of wheel-of-fortune records from ActivitySvc, with the newest entries
 * joined into one Text. The content moves up one unit per frame, and once it passes the measured
 * limit it is refilled and reset to the top. When the service has no records yet, Awake requests
 * the history, and the callback ignores its argument and fills from the mData reference taken in
 * Awake.
 */
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text;

public class RollTextScript : MonoBehaviour
{
    [SerializeField]
    RectTransform mContent;
    [SerializeField]
    Text mTxt;

    List<Global_Rec_WheelOfFortune> mData;
    /// <summary>
    /// The limit is set by CalcuMaxY. While it is still 0, any position above 0 triggers a refill.
    /// </summary>
    float mMaxY = 0;

    void Awake()
    {
        mData = Singleton<ActivitySvc>.Instance.WheelRecData;
        if (mData != null && mData.Count > 0)
        {
            FillContent(mData);
        }
        else
        {
            Singleton<ActivitySvc>.Instance.ReqGetHistoryOfWheelOfFortune(x =>
            {
                FillContent(mData);
            });
        }
    }
   
    void Update()
    {
        Vector2 pos = mContent.anchoredPosition;
        // The content moves one unit per frame, so scroll speed follows the frame rate.
        pos.y += 1;
        if (pos.y > mMaxY)
        {
            FillContent(mData);
            pos.y = 0;
        }
        mContent.anchoredPosition = pos;
    }

    public void FillContent(List<Global_Rec_WheelOfFortune> data)
    {
        if (data == null)
        {
            return;
        }
        StringBuilder sb = new StringBuilder();
        int destCnt = 50;
        // Walks backwards over at most 50 records so the newest appears first. With 120 records it
        // visits indexes 119 down to 70.
        for (int i = data.Count - 1; i >= Mathf.Max(data.Count - destCnt, 0); i--)
        {
            sb.Append(Data2Str(data[i]));
            // No newline is added after the last line written, which is the oldest record shown.
            if (i != Mathf.Max(data.Count - destCnt, 0))
            {
                sb.Append("\n");
            }
        }
        mTxt.text = sb.ToString();
        StartCoroutine(CalcuMaxY());
    }

    IEnumerator CalcuMaxY()
    {
        // Forces mContent to resize to the new text before its height is read after the frame
        // ends.
        LayoutRebuilder.ForceRebuildLayoutImmediate(mContent);
        yield return new WaitForEndOfFrame();
        // Scrolling ends once the text has passed through this object: its own height plus the
        // content height.
        mMaxY = (transform as RectTransform).sizeDelta.y + mContent.sizeDelta.y;
    }

    string Data2Str(Global_Rec_WheelOfFortune data)
    {
        return string.Format(RichString.转盘播报格式
             , data.SimplePlayerData.NickName
             , Singleton<ItemCfgCollection>.Instance.GetCfgRow(data.Award.Tid).VisibleName
             , data.Award.Cnt);
    }

}
