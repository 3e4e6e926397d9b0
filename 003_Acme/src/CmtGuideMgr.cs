/*
 * Runs multi-step guides from a config map keyed by guide name. GuideCheck starts the first guide
 * whose first step passes CheckGuide. GuideStart resets the step index and points the Guide's
 * click callback at GuideNext. Each GuideNext call shows one step. Once the steps run out,
 * GuideFinish hides the Guide and stores a remote marker, so IsPassedGuide skips that guide from
 * then on. _curGuideName and _curGuideCfg are shared state between these calls.
 */
using System.Collections.Generic;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

public class CmtGuideMgr : MonoBehaviour
{
    [SerializeField]
    private Guide _Guide;

    [SerializeField]
    private CmtGuideAnimCtrl _CmtGuideAnimCtrl;

	private List<ClientCmtGuideCfg> _curGuideCfg = new List<ClientCmtGuideCfg>();

	private int _guideIdx = 0;

	private string _curGuideName;


	/// <summary>
	/// 是否正在引导
	/// </summary>
	/// <returns></returns>
	private bool _IsGuiding = false;
	public bool IsGuiding()
	{
		return _IsGuiding;
	}

	/// <summary>
	/// 新手引导枚举类型
	/// </summary>
	public enum ECmtGuideType
	{
		None = 0,
		CarbonPassed = 1,    //副本通关条件
		PvpFreedomLose = 2,  //自由竞技场挑战失败
	}


	/// <summary>
	/// 需要弹出引导
	/// </summary>
	public void GuideCheck()
	{
		var cfgMap = Singleton<ClientCmtGuideCollection>.Instance.GetMap();

		foreach (var cfg in cfgMap)
		{
			var guideName = cfg.Key;
			// Only the first step's level, condition and carbon id decide whether the whole guide
			// runs. Each list is assumed to hold at least one step.
			var setpCfg = cfg.Value[0];

			if (CheckGuide(guideName, setpCfg))
			{
				_curGuideName = guideName;
				_curGuideCfg = cfg.Value;
				GuideStart(guideName, _curGuideCfg);
				// Step 0 is shown at once; each later click on the Guide advances one step.
				GuideNext();
				// At most one guide is started per check.
				break;
			}
		}
	}


	public void GuideStart(string guideName,List<ClientCmtGuideCfg> cfg)
	{
		_curGuideName = guideName;
		_curGuideCfg = cfg;
		_Guide.SetClickedCallback(GuideNext);
		_Guide.gameObject.SetActive(true);
        _guideIdx = 0;
		_IsGuiding = true;
	}

	public void GuideNext()
	{
		// With three steps, calls one to three show steps 0, 1 and 2, and the fourth call finishes
		// the guide.
		if (_guideIdx >= _curGuideCfg.Count)
		{
			GuideFinish();
			return;
		}

        // The bubble is reset to its origin first, so a step without text leaves it hidden at
        // rest.
        _CmtGuideAnimCtrl.LittleGuideIdle();
		_Guide.SetTargetPath(_curGuideCfg[_guideIdx].TargetPath);

		if (!string.IsNullOrEmpty(_curGuideCfg[_guideIdx].LittleGuideText))
		{
			_CmtGuideAnimCtrl.LittleGuidePop(_curGuideCfg[_guideIdx].LittleGuideText);
		}

	    if (!string.IsNullOrEmpty(_curGuideCfg[_guideIdx].Sound))
		{
            AudioManager.Instance.PlaySound(_curGuideCfg[_guideIdx].Sound, transform);
	    }
		_guideIdx++;
	}

	public void GuideFinish()
	{
		_guideIdx = 0;
		_curGuideCfg = null;
		_Guide.SetClickedCallback(null);
		_Guide.gameObject.SetActive(false);
		// The guide name is still set at this point, so the passed marker is saved under the guide
		// that just ran.
		PassedGuide(_curGuideName);
		_IsGuiding = false;
	}

	public bool IsPassedGuide(string guideName)
	{
		bool isPassd = false;

		// Any non-empty stored value counts as passed; PassedGuide stores "PASSED".
		var remoteData = Singleton<RemoteStorageSvc>.Instance.GetRemoteData(guideName, string.Empty);

		if (!string.IsNullOrEmpty(remoteData))
		{
			isPassd = true;
		}

		return isPassd;
	}

	public void PassedGuide(string guideName)
	{
		Singleton<RemoteStorageSvc>.Instance.ReqSvaeElem(guideName, "PASSED");
	}

	private bool CheckGuide(string guideName, ClientCmtGuideCfg firstSetp)
	{
		//已经通过
		if (IsPassedGuide(guideName))
		{
			return false;
		}

		//玩家 等级限制
		if (Singleton<PlayerSvc>.Instance.Player.PlayerLv < firstSetp.MinLevel)
		{			
			return false;
		}

		//通过副本
		if (firstSetp.Condition == 1)
		{
			var carbonEnt = Singleton<CarbonSvc>.Instance.CarbonPool.GetCarbon(firstSetp.PassedCarbonId);
			if (carbonEnt == null || carbonEnt.Status != Carbon_CarbonStatus.CarbonStatus_Passed)
			{
				return false;
			}
		}

		//挑战天梯失败
		if (firstSetp.Condition == 2)
		{
			// Condition 2 lets the guide run only when PvpFreedomRanking is 3 or 4.
			if (Singleton<PlayerSvc>.Instance.PvpFreedomRanking != 3
			    && Singleton<PlayerSvc>.Instance.PvpFreedomRanking != 4)
			{
				return false;
			}
		}

        //获取到星沙雪舞 但没有装备
	    if (guideName == "Guide_DressUpBtn")
	    {
	        //检查是否已领取
	        var xingshaTid = 218103905;
	        var isItemHave = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(xingshaTid) > 0;

            //检查是否已装备
	        var isEquiped = Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter((int)ChaTypes.ChaMainId).IsEquiped(xingshaTid);

	        if (!isItemHave || isEquiped)
	        {
	            return false;
	        }
	    }

		return true;
	}
}
