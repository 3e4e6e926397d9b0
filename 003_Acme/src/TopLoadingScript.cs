/*
 * Loading overlay whose visible part, _Root, appears only after a delay, while the host object
 * becomes active at once.
 */
using System;
using UnityEngine;
using Object = System.Object;
using System.Collections;


public class TopLoadingScript : MonoBehaviour
{
    public GameObject _Root;

    public void Show(float delayTime = 0.5f)
    {
        gameObject.SetActive(true);
        if (delayTime == 0f)
        {
            _Root.SetActive(true);
        }
        else
        {
            StartCoroutine(DelayShow(delayTime));
        }
    }

    public void Hide()
    {
        // Deactivating this object also stops a pending DelayShow coroutine. A Hide within the
        // delay therefore keeps _Root hidden.
        _Root.SetActive(false);
        this.gameObject.SetActive(false);
    }

    IEnumerator DelayShow(float delayTime)
    {
        yield return new WaitForSeconds(delayTime);
        _Root.SetActive(true);
    }
}
