/*
 * Drives the carbon city map. Centring on a city means moving _CityMap to the negative of that
 * city's local position. SetData stores a difficulty and draws each city's owner for it and for
 * the session id held in the shared CreateOrJoinDeskOption. The first time a highest passed carbon
 * is shown, the previous carbon's owners are drawn and the changes are animated; later visits draw
 * the current owners directly. CityMapMove events, subscribed in Start and removed in OnDestroy,
 * tween the map to a city and then run the event's callback once.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CityMapPage : MonoBehaviour
{
    [SerializeField]
    private GameObject _CityMap;
    [SerializeField]
    private GameObject _2DPlayer;

    /// <summary>
    /// Holds the callback of the latest move event; a new event replaces it, and OnTapMoveComplete
    /// clears it after one call.
    /// </summary>
    private Action Cb;

    private ECarbonDifficulty mCurDifficulty;

    ///<summary>城池移动到屏幕中央(自身居中)</summary>
    private void MoveToCity(int cityId, float time, string onMoveComlete)
    {
        var child = GetChildById(cityId);
        // Moving the map to minus the child's local position places that child at the map parent's
        // local origin.
        Vector3 endPos = -child.localPosition;
        Hashtable hast = new Hashtable();
        // iTween calls the named method by SendMessage on oncompletetarget, so the string must
        // name a method on this object, such as OnTapMoveComplete.
        hast.Add("oncomplete", onMoveComlete);
        hast.Add("oncompletetarget", gameObject);
        hast.Add("time", time);
        hast.Add("islocal", true);
        hast.Add("position", endPos);
        hast.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(_CityMap, hast);
    }

    public float GetMoveTime(int cityId, float speed)
    {
        var child = GetChildById(cityId);
        Vector3 endPos = -child.localPosition;
        // Example: with the map at (0,0,0) and a city at (400,0,0), the target is (-400,0,0), the
        // distance is 400, and at speed 200 the time is 2 seconds.
        return Vector3.Distance(_CityMap.transform.localPosition, endPos) / speed;
    }

    private void OnTapMoveComplete()
    {
        if (null != Cb)
        {
            Cb();
            Cb = null;
        }
    }

    private Transform GetChildById(int cityId)
    {
        // Cities are found by child name, so each city object must be named with its numeric id;
        // FindChild returns null when none matches.
        var child = _CityMap.transform.FindChild(cityId.ToString());
        return child;
    }
    private void OnCityMapMoveEvent(EventBaseData data)
    {
        CityMapMoveData moveData = data as CityMapMoveData;
        Cb = moveData.Cb;
        float time = GetMoveTime(moveData.CityId, 200);
        MoveToCity(moveData.CityId, time,"OnTapMoveComplete");
    }

	void Start () {
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.CityMapMove, OnCityMapMoveEvent);
	}

    void OnDestroy()
    {
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.CityMapMove, OnCityMapMoveEvent);
    }

    public void SetData(ECarbonDifficulty eDifficulty)
    {
        mCurDifficulty = eDifficulty;
        Refresh();
    }

    private void Refresh()
    {
        CreateOrJoinDeskOption opt = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        int sessionId = opt.SelectCarbonSessionId;
        RefreshCityOwner(sessionId, mCurDifficulty);
    }

    private void ToNearestCity()
    {
        CreateOrJoinDeskOption opt = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        int sessionId = opt.SelectCarbonSessionId;
        var list = Singleton<CarbonCfgCollection>.Instance.GetCarbonList(sessionId, mCurDifficulty);
        if (0 == list.Count)
        {
            return;
        }
        // The carbon last stored for this session and difficulty decides the city; with no stored
        // value, the list's first carbon is used.
        string key = Singleton<RemoteStorageSvc>.Instance.GetKey_LastSessionDifficultyCarbonId(sessionId, mCurDifficulty);
        string recent = Singleton<RemoteStorageSvc>.Instance.GetRemoteData(key);
        int carbonId = 0;
        if (!string.IsNullOrEmpty(recent))
        {
            carbonId = int.Parse(recent);
        }
        else
        {
            carbonId = list[0].CarbonId;
        }
        var carbonInfo = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(carbonId);
        int cityId = carbonInfo.CityId;
        var child = GetChildById(cityId);
        if(null != child)
        {
            _CityMap.transform.localPosition = -child.localPosition;
        }
    }

    private void ScaleMapStart()
    {
        Hashtable args = new Hashtable();
        args.Add("time", 1f);
        args.Add("islocal", true);
        args.Add("scale", new Vector3(0.55f, 0.55f, 1));
        args.Add("easeType", iTween.EaseType.linear);
        iTween.ScaleTo(gameObject, args);
    }
    private void ScaleMapEnd()
    {
        Hashtable args = new Hashtable();
        args.Add("time", 1f);
        args.Add("islocal", true);
        args.Add("scale", new Vector3(1, 1, 1));
        args.Add("easeType", iTween.EaseType.linear);
        iTween.ScaleTo(gameObject, args);
    }

    public CarbonInfo GetPreCarbonInfo(int carbonId)
    {
        CarbonInfo preInfo = null;
        var curInfo = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(carbonId);
        // The previous carbon is id minus one and counts only within the same session and
        // difficulty. For example, row 204 is returned for carbon 205 only when both match;
        // otherwise the result is null.
        var preInfo2 = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(carbonId - 1);
        if (preInfo2 != null
            && curInfo.CarbonSession == preInfo2.CarbonSession
            && curInfo.Difficulty == preInfo2.Difficulty)
        {
            preInfo = preInfo2;
        }
        return preInfo;
    }

    private void RefreshCityOwner(int sessionId, ECarbonDifficulty carbonDifficulty)
    {
        var entity = Singleton<CarbonSvc>.Instance.CarbonPool.GetMaxPassedCarbonByDifficulty(sessionId, carbonDifficulty);
        if (entity != null)
        {
            var info = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(entity.CarbonId);
            var preInfo = GetPreCarbonInfo(entity.CarbonId);
            // A flag of 0 means this highest passed carbon has not been shown yet. In that case
            // the previous owners are drawn and the change is animated, and the flag is then set
            // so the next visit draws the current owners at once.
            if (Singleton<LocalSvc>.Instance.GetCityOwnerFlag(entity.CarbonId) == 0)
            {
                RefreshPreCityOwner(info, preInfo);
                Singleton<LocalSvc>.Instance.SetCityOwnerFlag(entity.CarbonId);
            }
            else
            {
                foreach (var kv in info.CityOwnerDic)
                {
                    var child = GetChildById(kv.Value.CityId);
                    CarbonCity city = child.GetComponent<CarbonCity>();
                    city.SetData(kv.Value.Owner);
                }
                // This branch recentres at once. The other branch recentres only at the end of Do,
                // which does not run when there is no previous carbon or no owner differs.
                ToNearestCity();
            }
        }
    }

    private void RefreshPreCityOwner(CarbonInfo curCfg, CarbonInfo preCfg)
    {
        // With no previous carbon, the current owners are drawn directly and RefreshCurCityOwner
        // returns without animating.
        CarbonInfo targetCfg = preCfg != null ? preCfg : curCfg;
        foreach (var kv in targetCfg.CityOwnerDic)
        {
            var child = GetChildById(kv.Value.CityId);
            CarbonCity city = child.GetComponent<CarbonCity>();
            city.SetData(kv.Value.Owner);
        }
        RefreshCurCityOwner(curCfg, preCfg);
    }


    private void RefreshCurCityOwner(CarbonInfo curCfg, CarbonInfo preCfg)
    {
        if (null == preCfg)
        {
            return;
        }
        List<CityOwner> list = new List<CityOwner>();
        foreach (var kv in curCfg.CityOwnerDic)
        {
            // Every key of the current CityOwnerDic must also be in the previous one, or the
            // indexer throws.
            if (kv.Value.Owner != preCfg.CityOwnerDic[kv.Key].Owner)
            {
                list.Add(kv.Value);
            }
        }
        if (list.Count <= 0)
        {
            return;
        }
        StartCoroutine(Do(list));
    }

    IEnumerator Do(List<CityOwner> cityList)
    {
        OnChangeOwnerBegin();
        ScaleMapStart();
        _2DPlayer.SetActive(false);
        // Timeline: 1 s shrink to 0.55 scale, owners change, a 2 s hold, 1 s back to scale 1, then
        // the player marker returns and the end event fires.
        yield return new WaitForSeconds(1);
        ChangeOwner(cityList);
        yield return new WaitForSeconds(2);
        ScaleMapEnd();
        yield return new WaitForSeconds(1);
        _2DPlayer.SetActive(true);
        OnChangeOwnerEnd();
        ToNearestCity();
    }

    private void ChangeOwner(List<CityOwner> list)
    {
        foreach (var kv in list)
        {
            var child = GetChildById(kv.CityId);
            CarbonCity city = child.GetComponent<CarbonCity>();
            city.ChangeOwner(kv.Owner);
        }
    }

    private void OnChangeOwnerMoveComplete()
    {

    }

    private void OnChangeOwnerBegin()
    {
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CityOwnerChangeBegin);
    }

    private void OnChangeOwnerEnd()
    {
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CityOwnerChangeEnd);
    }
}
