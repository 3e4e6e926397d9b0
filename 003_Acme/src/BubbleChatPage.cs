/*
 * Runs the in-fight bubble chat panel. It fills a list of preset phrase cells, slides the panel
 * between two anchors, and sends either a preset phrase or typed text through the lobby service.
 * Both send paths go through SendMsgToServer, which applies a cooldown shared through
 * _SendChatTime, closes the panel and starts a radial countdown fill. The panel also refuses to
 * open while that cooldown runs.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Linq;
using AcmeFramework;
using Acme.Client.Rich.Def;
using System;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Client.FightModel;

public class BubbleChatPage : MonoBehaviour, IPointerClickHandler
{
    public Transform Content;
    public GameObject RootGo;
    public Image CdProImage;
    public Button OpenBtn;
	/// <summary>
	/// Replaces all children of Content with one new cell per id, in list order, and clears the
	/// cooldown fill; duplicate ids give duplicate cells.
	/// </summary>
	public void SetData(List<int> bOpIds)
	{
		Content.DestroyChildren();
		foreach (var id in bOpIds)
		{
			var cell = CreateOptionCell(id);
			cell.transform.SetParent(Content,false);
		}
		CdProImage.fillAmount = 0;
	}

    GameObject UiCamera;
    bool _IsOpen;
    [SerializeField]
    Image _PointerImage;
    [SerializeField]
    InputField _InputField;
    [SerializeField]
    Transform _SrcPos;
    [SerializeField]
    Transform _DesPos;
    /// <summary>
    /// Starts one day in the past so that the first send and the first open pass the cooldown
    /// checks.
    /// </summary>
    DateTime _SendChatTime = TimeSvc.Instance.Now().AddDays(-1);
    [SerializeField]
    float _CdTime = 2;

    private void ChatCdStart()
    {
        CdProImage.fillAmount = 1f;
        Hashtable ht = new Hashtable();
        ht.Add("from", 0f + 1);
        ht.Add("to", 0f + 0);
        ht.Add("time", _CdTime);
        // iTween calls OnChatCdUpdata by name on this game object with a value falling from 1 to 0
        // over _CdTime seconds, so renaming that method breaks the countdown.
        ht.Add("onupdate", "OnChatCdUpdata");
        ht.Add("onupdatetarget", gameObject);
        iTween.ValueTo(gameObject, ht);
    }

    private void OnChatCdUpdata(float fillAmount)
    {
        CdProImage.fillAmount = fillAmount;
    }
    private GameObject CreateOptionCell(int id)
    {
        var bubbleOpPrefab = Resources.Load<GameObject>("Prefabs/Fight/UI/BubbleChatOptionCell");
        var bubbleOp = UnityEngine.Object.Instantiate(bubbleOpPrefab);
        bubbleOp.GetComponent<BubbleChatOptionCell>().SetData(id, OnCellClickeCb);
        return bubbleOp;
    }
    private void OnCellClickeCb(int id)
    {
		var words = Singleton<ClientBubbleChatCfgCollection>.Instance.GetWords(id);
		SendMsgToServer(words);
    }

    public void OnSendCustomMsgBtnClicked()
    {
		// Empty input is ignored and the field keeps its text; in the Arena pattern an error toast
		// is shown and nothing is sent.
		if(string.IsNullOrEmpty(_InputField.text)) return;
		if(LobbySvc.Instance.Pattern == Acme.Protoes.Lobby_LobbyPattern.Arena)
		{
			AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.ArenaNotSendMsg);
			return;
		}
        SendMsgToServer(_InputField.text);
        _InputField.text = string.Empty;
    }

    private void SendMsgToServer(string str)
    {
        DateTime nowTime = TimeSvc.Instance.Now();
        double dValue = (nowTime - _SendChatTime).TotalSeconds;
        // Example with _CdTime 2: a send 1.5 seconds after the last one is dropped silently, while
        // one after 2.1 seconds resets the timestamp and requests the chat for the local seat.
        if (dValue > _CdTime)
        {
            _SendChatTime = TimeSvc.Instance.Now();
            LobbySvc.Instance.ReqBubbleChat(LobbySvc.Instance.SelfSeatId, str);
            Close();
            ChatCdStart();
        }
    }

    private void Open()
    {
        Hashtable ht = new Hashtable();
        ht.Add("islocal", true);
        ht.Add("time", 0.25f);
        ht.Add("position", _DesPos.localPosition);
        ht.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(RootGo, ht);
        _IsOpen = true;
        _PointerImage.raycastTarget = true;
        OpenBtn.gameObject.SetActive(false);

		var data = new RightPopPagePopEventData();
		data.PageName = "BubbleChatPage";
		// Announces through the fight notification center that the right-side pop page named
		// BubbleChatPage has opened.
		FightNotificationCenter.Instance.Dispatch(EFightEventId.RightPopPagePop, data);
    }

    private void Close()
    {
        Hashtable ht = new Hashtable();
        ht.Add("islocal", true);
        ht.Add("time", 0.25f);
        ht.Add("position", _SrcPos.localPosition);
        ht.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(RootGo, ht);
        _IsOpen = false;
        _PointerImage.raycastTarget = false;
        OpenBtn.gameObject.SetActive(true);
    }

    public void OnChatHisBtnClicked()
    {
        SceneBaseScript baseScript = SceneBaseScript.S_CurScene;
        if (baseScript is FightPageMgr)
        {
            FightPageMgr.Instance.Show<FightBubbleChatHisPage>(null, FightPageMgr.EPageContent.Top);
        }
        else
        {
            var topPageRoot = CmtSceneScript.Instance.TopPageRoot;
            CmtSceneScript.Instance.PageContainer.ShowPage(70, null, topPageRoot);
        }
    }

    public void OnOpenBtn()
    {
        if (!_IsOpen)
        {
            DateTime nowTime = TimeSvc.Instance.Now();
            // Elapsed seconds are truncated to an int here, so with _CdTime 2 an interval of 1.9
            // becomes 1 and opening is refused; closing is never blocked.
            int intervalTime = (int)(nowTime - _SendChatTime).TotalSeconds;
            if (intervalTime < _CdTime)
            {
                return;
            }
        }

        if (!_IsOpen)
        {
            Open();
        }
        else
        {
            Close();
        }
    }

    public void SetOpenBtnAcitve(bool isActive)
    {
        OpenBtn.gameObject.SetActive(isActive);
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        Close();
    }
}
