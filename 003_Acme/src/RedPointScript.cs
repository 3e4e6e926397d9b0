/*
 * Base badge. Setting Cnt shows the object only when the count is positive and writes the count to
 * a child Text when _ShowCnt is set. Subclasses override Refresh to compute Cnt, and Awake runs it
 * once.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using UnityEngine;
using UnityEngine.UI;

public class RedPointScript : MonoBehaviour
{
    [SerializeField]
    protected bool _ShowCnt = false;
    protected int mCnt = 0;

    public int Cnt
    {
        get { return mCnt; }
        set
        {
            mCnt = value;
            // Zero or a negative count hides the badge.
            gameObject.SetActive(mCnt > 0);
            var text = GetComponentInChildren<Text>();
            if (text != null)
            {
                if (_ShowCnt)
                {
                    string str = mCnt.ToString();
                    // Counts over 99 become "...", e.g. 150 shows "..." and 99 shows "99".
                    if(mCnt > 99)
                    {
                        str = "...";
                    }
                    text.text = str;
                }
                else
                {
                    text.text = string.Empty;
                }
            }
        }
    }

    protected virtual void Awake()
    {
        Refresh();
    }

    protected virtual void Refresh() { }
    protected virtual void OnDestroy()
    {
    }
}
