/*
 * Door page shown before a fight starts. Enter fills the title and tip text. In a fresh SoloStory
 * run it then waits for the player's button; in any other case it plays the door animation and
 * starts the game at once. StartGame waits 1.5 seconds. It then begins the carbon's story when the
 * story row names a prefab, otherwise starts the fight, and closes the page.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

class EnterDoorPage : PageBase
{
    [SerializeField] Text _TitleText;
    [SerializeField] Button Btn;
    [SerializeField] Animator _Animator;
    [SerializeField] Text _TipsText;

    public void OnBtnClicked()
    {
        // Hiding the button first keeps a second click from starting another StartGame coroutine.
        Btn.gameObject.SetActive(false);
        OpenDoorAnimation();
        StartCoroutine(StartGame());
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mIsAutoClosePage = true;
        var tips = string.Empty;

        // SoloStory reads the story text through the current carbon's story row; other modes use
        // the stored tip index.
        if (Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.SoloStory)
        {
            var carbonId = Singleton<FightSvc>.Instance.GetCurCarbonId();
            var info = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(carbonId);
            var storyInfo = Singleton<ClientCarbonStoryCfgCollection>.Instance.GetCfgRow(info.CarbonStoryId);

            tips = storyInfo.Desc;
            _TitleText.text = info.Name;
        }
        else
        {
            // The tip index comes from a LoadingTipsOption kept in TmpSvc, which is created if
            // absent.
            var option = Singleton<TmpSvc>.Instance.GetValueOrCreate<LoadingTipsOption>();
            tips = Singleton<ClientTipsCfgCollection>.Instance.GetCfgRow(option.Index).Desc;
            _TitleText.text = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.LoadingTips);
        }
        _TipsText.text = tips;

        // Only a fresh SoloStory run waits for the button; a reconnect or any other mode goes
        // straight on.
        if (Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.SoloStory && !Singleton<FightSvc>.Instance.IsReconnected)
        {
            Btn.gameObject.SetActive(true);
        }
        else
        {
            Btn.gameObject.SetActive(false);
            OpenDoorAnimation();
            StartCoroutine(StartGame());
        }
    }

    IEnumerator StartGame()
    {
        yield return new WaitForSeconds(1.5f);
        // Repeats the check from Enter to choose between story and fight, so a reconnected
        // SoloStory skips the story.
        if (Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.SoloStory && !Singleton<FightSvc>.Instance.IsReconnected)
        {
            var carbonId = Singleton<FightSvc>.Instance.GetCurCarbonId();
            var info = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(carbonId);
            var storyInfo = Singleton<ClientCarbonStoryCfgCollection>.Instance.GetCfgRow(info.CarbonStoryId);
            // An empty PrefabName means the story has nothing to play, so the fight starts
            // directly.
            if (storyInfo.PrefabName != string.Empty)
            {
                Fight3DWorldMgr.Instance.StoryBegin(storyInfo);
            }
            else
            {
                Fight3DWorldMgr.Instance.FightStart();
            }
        }
        else
        {
            Fight3DWorldMgr.Instance.FightStart();
        }
        Exit();
    }

    #region Animation
    private void OpenDoorAnimation()
    {
        // The trigger name must match a parameter in the Animator controller.
        _Animator.SetTrigger("OpenDoor");
    }
    #endregion

    public override void Register()
    {
    }

    public override void UnRegister()
    {
       
    }

}
