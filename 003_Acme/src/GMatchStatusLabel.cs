/*
 * Shows the player's current grade-match state as a label with animated trailing dots, or hides
 * it. Start subscribes to the self-match-data event, asks GMatchSvc for fresh data and draws at
 * once from whatever data is already held. Each data change redraws through Refresh, and OnDestroy
 * removes the subscription.
 */
using UnityEngine;
using System.Collections;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Protoes;
using UnityEngine.UI;
using Acme.Client.Entities;

/// <summary>
/// 当前赛季状态标签
/// </summary>
public class GMatchStatusLabel : MonoBehaviour
{


    /// <summary>
    /// 标签容器
    /// </summary>
    [SerializeField]
    GameObject _Root;

    /// <summary>
    /// 标签
    /// </summary>
    [SerializeField]
    Text _Label;
  

    // Use this for initialization
    void Start()
    {
        // The handler is subscribed before the request is sent, so the reply's event reaches it.
        Singleton<GMatchSvc>.Instance.Evernt_SelfMatchDataChanged += Instance_Evernt_SelfMatchDataChanged;
        //发起查询
        Singleton<GMatchSvc>.Instance.ReqGetSelfMatchData();

        Refresh();
    }
    void OnDestroy()
    {
        Singleton<GMatchSvc>.Instance.Evernt_SelfMatchDataChanged -= Instance_Evernt_SelfMatchDataChanged;
    }

    /// <summary>
    /// 刷新
    /// </summary>
    void Refresh()
    {

        // Stopping coroutines first keeps only one dot animation running after repeated refreshes.
        StopAllCoroutines();
        var data = Singleton<GMatchSvc>.Instance.SelfMatchData;
        if (data == null)
        {
            _Root.gameObject.SetActive(false);
            return;
        }
        
        
        GMatch_MachStatus status = data.GMatchStatus;
        string statusFormat = string.Empty;
        if (status == GMatch_MachStatus.MachStatus_Register || status == GMatch_MachStatus.MachStatus_Bet)
        {
            // Register and bet states append a placeholder, so the dots follow the status text,
            // for example the status text followed by "..".
            statusFormat = data.GetStatusStr() + "{0}";
        }
        else if (data.IsStarting())
        {
            // Unless this string holds a {0} placeholder, no dots appear, because string.Format
            // ignores the extra argument.
            statusFormat = RichString.比赛中;
        }
        
        if (!string.IsNullOrEmpty(statusFormat))
        {
            StartCoroutine(AnimStr(statusFormat));
            _Root.gameObject.SetActive(true);
            return;
        }

        // Any other status hides the label, and so does an empty status string.
        _Root.gameObject.SetActive(false);

    
    }

    void Instance_Evernt_SelfMatchDataChanged(SC_GMatch_GetSelfMatchData obj)
    {
        Refresh();
    }



    IEnumerator AnimStr(string format)
    {
        while (true)
        {
            // One cycle shows zero to three dots for one second each, so it repeats every four
            // seconds until Refresh stops it.
            _Label.text = string.Format(format, string.Empty);
            yield return new WaitForSeconds(1f);
            _Label.text = string.Format(format, ".");
            yield return new WaitForSeconds(1f);
            _Label.text = string.Format(format, "..");
            yield return new WaitForSeconds(1f);
            _Label.text = string.Format(format, "...");
            yield return new WaitForSeconds(1f);
        }
    }
}
