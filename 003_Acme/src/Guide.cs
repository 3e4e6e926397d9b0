/*
 * Points the FocusMask at a UI element found by path under the object named "Canvas", polling once
 * per frame because the element may not exist yet.
 */
using System;
using System.Collections;
using UnityEngine;

public class Guide : MonoBehaviour
{
    [SerializeField] private FocusMask _FocusMask;


    private Transform mRoot;
    /// <summary>
    /// Found by name on first use and cached afterwards.
    /// </summary>
    public Transform Root
    {
        get
        {
            if (mRoot == null)
            {
                mRoot = GameObject.Find("Canvas").transform;
            }
            return mRoot;
        }
    }

    /// <summary>
    /// Number of frames to poll before giving up.
    /// </summary>
    const int FIND_TARGET_CNT = 300;

    public void SetClickedCallback(Action cb)
    {
        _FocusMask.SetClickedCallback(cb);
    }

    /// <summary>
    /// Stops any earlier search so that only the latest path is highlighted.
    /// </summary>
    public void SetTargetPath(string path)
    {
        this.StopAllCoroutines();
        StartCoroutine(FindTarget(path));
    }


    /// <summary>
    /// Checks once immediately, then once per frame; after 300 failed frames it logs and exits
    /// without changing the mask.
    /// </summary>
    IEnumerator FindTarget(string path)
    {
        int findCnt = 0;
        Transform target = Root.FindChild(path);
        while (target == null)
        {
            yield return null;
            target = Root.FindChild(path);

            findCnt++;
            if (findCnt >= FIND_TARGET_CNT)
            {
                Debug.LogError("无法找到到目标引导按钮:   " + path);
                yield break;
            }
        }

        if (target != null)
        {
            _FocusMask.SetTarget(target as RectTransform);
        }
    }
}
