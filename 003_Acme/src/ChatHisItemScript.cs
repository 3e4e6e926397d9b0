/*
 * Writes one chat history line as "name：content" into its label, looking up the speaker by seat
 * id. In a fight scene, seats 4 and below come from the fight player manager with a colored name,
 * and higher seat ids come from the current desk's seater model. Outside a fight the lobby service
 * supplies the seater. When no model is found, the label is set to an empty string.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 聊天记录的item
/// </summary>
public class ChatHisItemScript : MonoBehaviour {
    //内容
    [SerializeField]
    private Text _Lable;

    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="seatId">座位ID</param>
    /// <param name="content"></param>
    public void SetData(int seatId, string content) {
        //若为战斗，从战斗中获取玩家model，否则为打工的，需要从信使那去玩家model
        string nickName = string.Empty;
        // The current scene decides which source is used to look up the speaker.
        SceneBaseScript mgr = SceneBaseScript.S_CurScene;
        //大于4为大神座位Id，1~4的为座位ID
        //战斗界面，从战斗管理器中获取
        if (mgr is FightPageMgr) {
            // The test is 4 >= seatId, so zero or negative ids also take the fight player path.
            if (4 >= seatId) {
                FightPlayerModel fightPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);
                if (fightPlayerModel != null) {
                    // The separator is a full-width colon.
                    nickName = string.Format("{0}：{1}", fightPlayerModel.GetColorfulName(), content);
                }
            }
            else {
                SeaterModel seaterModel = LobbySvc.Instance.CurDeskModel.GetSeaterModel(seatId);
                if (seaterModel != null) {
                    // Desk seaters' names are wrapped in a black rich-text color tag.
                    string newName = string.Format("<color=#000000>{0}</color>", seaterModel.PlayerEntity.NickName);
                    nickName = string.Format("{0}：{1}", newName, content);
                }

            }
        }
        //打工土豪界面，从CurDeskModel中获取玩家model
        else {
            // Outside a fight the seater is checked for null, so an unknown seat id
            // leaves the line empty.
            SeaterModel seaterModel = LobbySvc.Instance.GetSeaterModel(seatId);
            if (seaterModel != null) {
                Acme.Client.Entities.PlayerEntity playerEntity = seaterModel.PlayerEntity;
                nickName = playerEntity.NickName + "：" + content;
            }
        }

        // In the fight branch too, a missing model leaves nickName empty, so the label is cleared.
        _Lable.text = nickName;
    }
}
