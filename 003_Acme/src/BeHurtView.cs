/*
 * Shows a damage number whose size grows with the amount. The sign is dropped and the value is
 * shown as is. Scale is 1 + n/150, multiplied by 1.5 when far from the camera or 0.8 otherwise,
 * and capped at the value for 400. For example, 150 far gives 3.0, while anything over 400 far
 * stays at 5.5.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

class BeHurtView : MonoBehaviour
{
    public Text NumLb;
    public Transform Root;

    public RectTransform RectTrans
    {
        get
        {
            return this.transform as RectTransform;
        }
    }

    public void SetData(int num, bool farEndOfCamera)
    {
        num = System.Math.Abs(num);
        NumLb.text = num.ToString();
        float maxScale = GetScale(400, farEndOfCamera);
        float scale = Mathf.Min(maxScale, GetScale(num, farEndOfCamera));
        Root.localScale = new Vector3(scale, scale, 1);
    }

    float GetScale(int hurtNum, bool farEndOfCamera)
    {
        float curNum = 1.0f + hurtNum / 150.0f;
        if (farEndOfCamera)
        {
            curNum *= 1.5f;
        }
        else
        {
            curNum *= 0.8f;
        }
        return curNum;
    }

    /// <summary>
    /// The view removes its own object when OnFinished is called.
    /// </summary>
    public void OnFinished()
    {
        Destroy(this.gameObject);
    }
}
