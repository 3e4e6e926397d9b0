/*
 * Represents one carbon entry in the selection grid: SetData stores the page and config row, then
 * draws name, lock, passed mark, stars, symbol and guide finger from the carbon's entry in
 * CarbonSvc's pool. A carbon counts as unlocked only when the pool holds it, and only unlocked
 * items forward clicks to CarbonSelectPageScript.OnCarbonSelected.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;

//选关页面子控件
class CarbonSelect_CarbonItemScript : MonoBehaviour
{
    [SerializeField]
    private Text _CarbonNameText;
    [SerializeField]
    private Image _LockImg;
    [SerializeField]
    public Text ChapterNameText;
    [SerializeField]
    public CarbonStarCell[] CarbonStarCellList;
    [SerializeField]
    private Image _PassedImage;
    [SerializeField]
    private GameObject _CarbonStar;
    [SerializeField]
    private GameObject _Symbol;//标志物
    [SerializeField]
    private GameObject _FingerGo;

    CarbonSelectPageScript mPage;
    bool mIsUnlocked;
    CarbonInfo mCarbonInfo;

    public CarbonInfo CarbonInfo { get { return mCarbonInfo; } }

    /// <summary>
    /// Must run before OnClicked, since the click reads mPage, mCarbonInfo and mIsUnlocked set
    /// here.
    /// </summary>
    public void SetData(CarbonSelectPageScript page, CarbonInfo carbonInfo)
    {
        mPage = page;

        mCarbonInfo = carbonInfo;

        Refresh();
        CheckFingerGo();
    }

    public void OnClicked()
    {
        if (mIsUnlocked)
        {
            mPage.OnCarbonSelected(mCarbonInfo.CarbonId);
            if (mCarbonInfo.CarbonId == 1002) //第二关
            {
                StatisticsSvc.Instance.ReqReportPlayerAction(new ReportPlayerAction(StatisticsSvc.进入第二关_点击第二关));
            }
        }

        // The click sound plays for locked items too.
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    private void Refresh()
    {
        _CarbonNameText.text = mCarbonInfo.Name;
        ChapterNameText.text = mCarbonInfo.ChapterName;
        var cachedCarbon = CarbonSvc.Instance.CarbonPool.GetCarbon(mCarbonInfo.CarbonId);
        mIsUnlocked = cachedCarbon != null;
        _LockImg.gameObject.SetActive(mIsUnlocked == false);
        // The && makes Status read only when the carbon is unlocked, which means cachedCarbon is
        // non-null.
        _PassedImage.gameObject.SetActive(mIsUnlocked && cachedCarbon.Status == Carbon_CarbonStatus.CarbonStatus_Passed);


        bool isStorySession = CarbonSvc.STORY_SESSION_IDs.Contains(mCarbonInfo.CarbonSession);
        // The star container shows only for story sessions, while the cells below are set whenever
        // the carbon is in the pool.
        _CarbonStar.SetActive(isStorySession);
        if (cachedCarbon != null)
        {
            for (int i = 0; i < CarbonStarCellList.Length; ++i)
            {
                CarbonStarCellList[i].SetData(((cachedCarbon.CarbonStar >> i) & 1) == 1);
            }
        }

        //标记物
        if (null != _Symbol)
        {
            // _Symbol is optional; when assigned it shows only for a MOWANG session carbon while
            // ActivitySvc.IsDuring_黑化的魔王 returns true.
            _Symbol.SetActive(mCarbonInfo.CarbonSession == CarbonSvc.MOWANG_SESSION_ID && ActivitySvc.Instance.IsDuring_黑化的魔王());
        }
    }

    public void CheckFingerGo()
    {
        if (_FingerGo != null)
        {
            bool isLowLevel = PlayerSvc.Instance.GetPlayerLevelInfo().Level < 5;
            bool isNotPassed = false;
            var csLevel = CarbonSvc.Instance.CarbonPool.GetCarbon(mCarbonInfo.CarbonId);
            if (csLevel != null)
            {
                isNotPassed = csLevel.Status != Carbon_CarbonStatus.CarbonStatus_Passed;
            }
            // The finger needs a player level below 5 and an unlocked, unpassed carbon; a locked
            // carbon keeps isNotPassed false and hides it.
            _FingerGo.SetActive(isLowLevel && isNotPassed);
        }
    }
}
