/*
 * Row for one invited player and their daily reward boxes. SetData stores the invite data, and
 * Refresh redraws the name and each box's status from it. OnClicked asks the invite service which
 * box is claimable and sends a claim for it. On success it shows the awards and redraws.
 */
using AcmeFramework;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Protoes;


/// <summary>
/// 活动Item
/// </summary>
public class ActivityInvitePlayerScript : RectTransformBaseScript 
{
    #region 属性字段
    [SerializeField]
    private List<ActivityInvitePlayerBoxScript> mBoxList;
    //礼包天数
    [SerializeField]
    private Text playerName;
    #endregion

    #region 私有字段
    private InvitePlayer_ElemData mData;
    #endregion
    public void SetData(InvitePlayer_ElemData data) {
        mData = data;
        Refresh();
    }

    private void Refresh() {
        // With no data the row shows the placeholder name and seven locked boxes labelled day 1 to
        // day 7, so mBoxList must hold at least seven entries.
        if (mData == null) {
            playerName.text = RichString.未邀请玩家;
            for (int i = 0; i < 7; i++) {
                mBoxList[i].SetData(string.Format(RichString.第X天,(i+1)),EAchieveStatus.NoReceive);
            }
        }
        else {
            playerName.text = mData.TarPlayerNickName;
            // State 1 maps to claimable, 2 to claimed and anything else to locked; for example
            // states 2,1,0 show day 1 claimed, day 2 claimable and day 3 locked. Boxes past the
            // list length keep their last state.
            for (int i = 0; i < mData.BoxStateList.Count; i++) {
                var state = mData.BoxStateList[i];
                var _EAchieveStatus = EAchieveStatus.NoReceive;
                if (state == 1)
                    _EAchieveStatus = EAchieveStatus.CanReceive;
                if (state == 2)
                    _EAchieveStatus = EAchieveStatus.Received;
                mBoxList[i].SetData(string.Format(RichString.第X天, (i+1)), _EAchieveStatus);
            }
        }
    }


    /// <summary>
    /// 点击事件处理
    /// </summary>
    public void OnClicked()
    {
        if (mData == null) {
            return;
        }

        // A row without a target player id has nothing to claim against.
        if (String.IsNullOrEmpty(mData.TarPlayerId)) {
            return;
        }

        int boxIdx = Singleton<InvitePlayerSvc>.Instance.GetInviteBoxIdx(mData);

        // A negative index means no box can be claimed, so no request is sent.
        if (boxIdx < 0) {
            return;
        }

        //领取奖品
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        Singleton<InvitePlayerSvc>.Instance.ReqPickAward(mData.TarPlayerId, boxIdx, pb => {
            if (Acme.Server.Common.Err.ErrInfo.CheckIsSucc(pb.ErrCode)) {
                CmtSceneScript.Instance.ShowReceiveItem(pb.Awards);

                // Refresh redraws from mData; the reply itself is only used for the awards shown.
                Refresh();
            }
            // The overlay is hidden whether or not the claim succeeded.
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
}
