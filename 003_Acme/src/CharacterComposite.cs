/*
 * Composite page for one character. The page argument is a character id, and the page shows the
 * character's head, its name, and how many of the first required item the player holds against the
 * needed count. Confirming sends the composite request. On success it shows a toast, plays the
 * extra effect for high-quality characters and goes back; otherwise it shows the server error.
 */
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Rich.Def;
using Acme.Server.Common;
using Acme.Server.Common.Err;

/// <summary>
/// 角色合成页面
/// </summary>
class CharacterComposite : CmtPageBaseScript
{
    [SerializeField]
    private CharacterHead _CharacterHead;
    [SerializeField]
    private Text _NameText;
    [SerializeField]
    private Image _ProgressImage;
    [SerializeField]
    private Text _ProgressText;

    private int mCharId;
    private ChaInfo mChaInfo;
    private Vector2 mProMaxRect;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        var sizedelta = _ProgressImage.GetComponent<RectTransform>();

        // The progress bar's full size is captured on entry, and Refresh scales only the width
        // from it.
        mProMaxRect = new Vector2(sizedelta.rect.size.x, sizedelta.rect.size.y);

        // The argument must be a boxed int, or this cast throws.
        mCharId = (int)arg;
        mChaInfo = CharacterCfgCollection.Instance.GetCfgRow(mCharId);

        _CharacterHead.SetData(mCharId);
        Refresh();
    }

    private void Refresh()
    {
        _NameText.text = mChaInfo.Name;

        // Only the first entry of CompNeeds is read, so the list needs at least one entry.
        var info = mChaInfo.CompNeeds[0];
        int count = ItemSvc.Instance.ItemPool.GetItemCnt(info.Tid);
        _ProgressText.text = string.Format("{0}/{1}", count, mChaInfo.CompNeeds[0].Cnt);

        // The ratio is capped at 1. Holding 15 of 10 needed gives 1.5, clamped to 1, so the bar is
        // full width; 4 of 10 fills 40% of the width.
        var pg = Mathf.Min(1, 1.0f * count / mChaInfo.CompNeeds[0].Cnt);
        _ProgressImage.GetComponent<RectTransform>().sizeDelta = new Vector2(mProMaxRect.x * pg, mProMaxRect.y);
    }

    public void OnOkBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);

        ChaSvc.Instance.RespComp(mCharId, protoData =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.Character_Compose_Succeed);
                var ccfg = CharacterCfgCollection.Instance.GetCfgRow(mCharId);
                // 是5星以上处理下
                if( ccfg.Quality >= EItemQuality.SuperSuperRare )
                {
                    // Characters of quality SuperSuperRare or above get the effect, with their id
                    // passed as a one-item list.
                    var idlist = new List<int>();
                    idlist.Add(ccfg.ChaId);
                    HelpSvc.Instance.ShowSSREff(idlist,null);
                }
                OnBackPage();
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        });

    }

    public override int GetPageId()
    {
        return 43;
    }

}
