/*
 * Shows a floating change amount, sized by its magnitude, that destroys itself two seconds after
 * SetData.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class AssetChangeItem : MonoBehaviour
{

    [SerializeField]
    public Text _NumText;

    /// <summary>
    /// Positive and zero values get a plus sign; negatives keep their minus and turn reddish. Size
    /// steps every 500: -1200 shows "-1200" in red at size 40, 500 stays at 36, and 2001 gets 44.
    /// </summary>
    public void SetData(int num)
    {
        string numStr = string.Empty;
        if (num >= 0)
        {
            numStr = "+" + num.ToString();
        }
        else
        {
            numStr = num.ToString();
            _NumText.color = new Color(232.0f / 255, 85.0f / 255, 56.0f / 255);
        }

        int fontsize = 36;
        num = System.Math.Abs(num);

        if (num <= 500)
        {
            fontsize = 36;
        }
        else if (500 < num && num <= 1000)
        {
            fontsize = 38;
        }
        else if (1000 < num && num <= 1500)
        {
            fontsize = 40;
        }
        else if (1500 < num && num <= 2000)
        {
            fontsize = 42;
        }
        else
        {
            fontsize = 44;
        }
        _NumText.fontSize = fontsize;

        _NumText.text = numStr;

        StartCoroutine(DelayDestroy());
    }

    IEnumerator DelayDestroy()
    {
        yield return new WaitForSeconds(2f);
        Destroy(gameObject);
    }
}
