/*
 * Draws a horizontal progress bar by resizing an image to a fraction of the width it had at Awake,
 * and writes a label through a formatting function that by default prints cur/total.
 */
using AcmeFramework;
using System;
using UnityEngine;
using UnityEngine.UI;

public class ProgressViewScript : RectTransformBaseScript
{
    [SerializeField]
    protected Image mImg_Progress;

    [SerializeField]
    protected Text mLbl_Progress;

    protected readonly Func<float, float, string> mFuncLabel = (cur, total) =>
    {
        return string.Format("{0}/{1}", cur, total);
    };

    private float mTotalWidth;

    protected override void Awake()
    {
        base.Awake();

        // Captured once before any fill is applied, because RefreshUI later resizes this same
        // rect.
        mTotalWidth = mImg_Progress.rectTransform.rect.width;
    }

    /// <param name="cur">已完成的任务个数</param>
    /// <param name="total">总任务个数</param>
    public void SetData(float cur, float total, float offset = 0, Func<float,float,string> funcLabel = null)
    {
        var _funcLabel = funcLabel == null ? mFuncLabel : funcLabel;

        RefreshUI(cur, total, offset, _funcLabel);
    }

    protected void RefreshUI(float cur, float total, float offset, Func<float, float, string> funcLabel)
    {
        var x = GetX(cur, total, offset);
        mImg_Progress.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, x);

        mLbl_Progress.text = funcLabel(cur, total);
    }

    public float GetX(float cur, float total, float offset)
    {
        // The offset is subtracted from both values: cur 30, total 50 and offset 10 give 20/40,
        // half the width. The ratio is capped at 1 but not floored at 0.
        var _cur = cur - offset;
        var _total = total - offset;
        var _rate = Mathf.Min(1, (_cur / _total));

        return mTotalWidth * _rate;
    }
}
