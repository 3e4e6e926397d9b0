/*
 * Shows the names of the players watching the current desk, and how many there are. Enter builds
 * the list once. While the page is registered, events for another seater entering the room or a
 * seater leaving it rebuild the list from LobbySvc's current desk model.
 */
using Acme.Client.Svc;
using UnityEngine;
using UnityEngine.UI;

internal class WatcherListPage : PageBase
{
    [SerializeField]
    Text _NameListText;

    [SerializeField]
    Text _TitleText;

    public override void Register()
    {
        CommunityNotificationCenter.Instance.AddListener(ECmtEventId.OtherSeaterEnterRoom, OnSeaterEnterRoom);
        CommunityNotificationCenter.Instance.AddListener(ECmtEventId.SeaterExitRoom, OnSeaterExitRoom);
    }

    public override void UnRegister()
    {
        CommunityNotificationCenter.Instance.RemoveListener(ECmtEventId.OtherSeaterEnterRoom, OnSeaterEnterRoom);
        CommunityNotificationCenter.Instance.RemoveListener(ECmtEventId.SeaterExitRoom, OnSeaterExitRoom);
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        Initialize();
    }

    void Initialize()
    {
        Refresh();
    }

    public void Refresh()
    {
        var nameList = LobbySvc.Instance.CurDeskModel.GetWatcherList();
        string nameStr = string.Empty;
        foreach (var name in nameList)
        {
            // Each name is followed by a newline, so watchers A and B give "A\nB\n".
            nameStr += string.Format("{0}\n", name);
        }
        _NameListText.text = nameStr;
        // The title format string gets the watcher count as its only argument.
        _TitleText.text = string.Format(RichString.观战玩家X名, nameList.Count);
    }

    public void OnCancelBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Exit();
    }

    void OnSeaterExitRoom(EventBaseData data)
    {
        Refresh();
    }

    void OnSeaterEnterRoom(EventBaseData data)
    {
        Refresh();
    }
}
