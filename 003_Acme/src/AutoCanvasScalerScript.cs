/*
 * Picks the CanvasScaler match mode once, at wake, by comparing the screen's height-to-width ratio
 * with 640/1136, and logs both ratios and the result.
 */
using UnityEngine;
using UnityEngine.UI;

public class AutoCanvasScalerScript : MonoBehaviour {

	// Use this for initialization
	void Awake()
    {
        float standScale = 1.0f *  640 / 1136;
        float curScale = 1.0f * Screen.height / Screen.width;
        UnityEngine.Debug.Log(string.Format("AutoCanvasScalerScript standScale:{0} curScale:{1}",standScale,curScale));
        if (curScale <= standScale)
        {
            // Screens as wide as or wider than 1136:640 match height (1); narrower ones, such as
            // 1024x768 with ratio 0.75, match width (0).
            this.GetComponent<CanvasScaler>().matchWidthOrHeight = 1; //以竖屏为标准
        }
        else
        {
            this.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
        }
        UnityEngine.Debug.Log(string.Format("AutoCanvasScalerScript matchWidthOrHeight:{0}",this.GetComponent<CanvasScaler>().matchWidthOrHeight));
	}
}
