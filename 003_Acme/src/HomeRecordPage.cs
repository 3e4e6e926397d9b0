/*
 * Manages a sliding panel that lists attack, defence and gift records for the home, with a flag
 * that marks records not yet seen. Start fills the list from HomeRecordMgr and lights the flag by
 * comparing the records with the read timestamp saved in LocalSvc. Later UpdateRecord events
 * append single cells and light the flag while the panel is closed. Opening slides the panel in,
 * hides the flag and saves the current time as the new read timestamp; closing slides it back.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Server.Common.Err;
using Acme.Protoes;
using Acme.Client.Rich.Def;

public class HomeRecordPage : MonoBehaviour
{
    [SerializeField]
    private GameObject _RootGo;
    [SerializeField]
    private Transform _Content;
    [SerializeField]
    private HomeAtkRecordCell _HomeAtkRecordCell;
    [SerializeField]
    private HomeDefRecordCell _HomeDefRecordCell;
    [SerializeField]
    private HomeOtherGiftRecordCell _HomeOtherGiftRecordCell;
    [SerializeField]
    private Scrollbar _Scrollbar;
    [SerializeField]
    private Button _CloseBtn;
    [SerializeField]
    private Transform _SrcPos;
    [SerializeField]
    private Transform _DesPos;
    [SerializeField]
    private Image _FlagImage;

    /// <summary>
    /// True between Open and Close. OnOpenBtn uses it to toggle, and OnUpdateRecord uses it to
    /// decide whether a new record lights the unread flag.
    /// </summary>
    private bool mIsOpen;

    #region 协议

    void Awake()
    {
        // Subscribed in Awake and removed in OnDestroy, so the panel gets record updates for its
        // whole lifetime, even while it is closed.
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.UpdateRecord, OnUpdateRecord);
        _FlagImage.gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.UpdateRecord, OnUpdateRecord);
    }

    #endregion

    void Start()
    {
        RefreshContent();
        long ticks = Singleton<LocalSvc>.Instance.GetReadHomeRecordTimestamp();
        bool isNoRead = Singleton<HomeSvc>.Instance.GetHomeRecordMgr().IsNoReadRecord(ticks);
        _FlagImage.gameObject.SetActive(isNoRead);
    }

    private void OnUpdateRecord(EventBaseData data)
    {
        UpdateRecordEventData _data = data as UpdateRecordEventData;
        // One event can carry an attack/defence record, a gift record, or both; each non-null one
        // adds its own cell at the end of the list.
        if(_data.AtkDefRecord != null)
        {
            // A record where the local player is the attacker becomes an attack cell. Any other
            // record becomes a defence cell, which also gets Close as a callback.
            if(_data.AtkDefRecord.IsAtk(Singleton<PlayerSvc>.Instance.Player.PlayerId))
            {
                HomeAtkRecordCell atkCell = Instantiate<HomeAtkRecordCell>(_HomeAtkRecordCell);
                atkCell.SetData(_data.AtkDefRecord);
                atkCell.transform.SetParent(_Content, false);
            }
            else
            {
                HomeDefRecordCell defCell = Instantiate<HomeDefRecordCell>(_HomeDefRecordCell);
                defCell.SetData(_data.AtkDefRecord, Close);
                defCell.transform.SetParent(_Content, false);
            }
        }

        if(_data.HomeGiftRecord != null)
        {
            HomeOtherGiftRecordCell cell = Instantiate<HomeOtherGiftRecordCell>(_HomeOtherGiftRecordCell);
            cell.SetData(_data.HomeGiftRecord);
            cell.transform.SetParent(_Content, false);
        }

        // The flag is lit whenever the panel is closed, even if the event carried no record.
        if(!mIsOpen)
        {
            _FlagImage.gameObject.SetActive(true);
        }
    }

    private void Open()
    {
        // iTween moves the root in local space to the open position over 0.25 seconds with linear
        // easing; Close uses the same settings toward _SrcPos.
        Hashtable args = new Hashtable();
        args.Add("islocal", true);
        args.Add("time", 0.25f);
        args.Add("position", _DesPos.localPosition);
        args.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(_RootGo, args);
        mIsOpen = true;
        _CloseBtn.gameObject.SetActive(true);
        _FlagImage.gameObject.SetActive(false);

        // Marks every record up to now as read; Start later compares against this value through
        // IsNoReadRecord.
        Singleton<LocalSvc>.Instance.SetReadHomeRecordTimestamp(Singleton<TimeSvc>.Instance.Now().Ticks);
        StartCoroutine(Scrollbar());
    }

    private void Close()
    {
        Hashtable args = new Hashtable();
        args.Add("islocal", true);
        args.Add("time", 0.25f);
        args.Add("position", _SrcPos.localPosition);
        args.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(_RootGo, args);
        mIsOpen = false;
        _CloseBtn.gameObject.SetActive(false);
    }

    public void OnOpenBtn()
    {
        if (!mIsOpen)
        {
            Open();
        }
        else
        {
            Close();
        }
    }

    public void OnCloseBtnClicked()
    {
        Close();
    }
    public void RefreshContent()
    {
        // Existing cells are destroyed first, so rebuilding never duplicates entries, and a null
        // manager leaves the list empty.
        Singleton<HelpSvc>.Instance.DestroyChildren(_Content);
        HomeRecordMgr mgr = Singleton<HomeSvc>.Instance.GetHomeRecordMgr();
        if(mgr != null)
        {
            foreach(HomeRecordModel model in mgr.GetList())
            {
                // Models are dispatched on their ClassName string, and a model that matches
                // neither name gets no cell.
                if(model.ClassName == "HomeAtkDefRecordModel")
                {
                    HomeAtkDefRecordModel theModel = model as HomeAtkDefRecordModel;
                    if (theModel.IsAtk(Singleton<PlayerSvc>.Instance.Player.PlayerId))
                    {
                        HomeAtkRecordCell atkCell = Instantiate<HomeAtkRecordCell>(_HomeAtkRecordCell);
                        atkCell.SetData(theModel);
                        atkCell.transform.SetParent(_Content, false);
                    }
                    else
                    {
                        HomeDefRecordCell defCell = Instantiate<HomeDefRecordCell>(_HomeDefRecordCell);
                        defCell.SetData(theModel, Close);
                        defCell.transform.SetParent(_Content, false);
                    }
                }
                else if(model.ClassName == "HomeGiftRecordModel")
                {
                    HomeGiftRecordModel theModel = model as HomeGiftRecordModel;
                    HomeOtherGiftRecordCell cell = Instantiate<HomeOtherGiftRecordCell>(_HomeOtherGiftRecordCell);
                    cell.SetData(theModel);
                    cell.transform.SetParent(_Content, false);
                }
            }
        }

        StartCoroutine(Scrollbar());
    }

    private IEnumerator Scrollbar()
    {
        // Waiting for the end of the frame lets the new cells be laid out before the scrollbar is
        // set to 0.
        yield return new WaitForEndOfFrame();
        _Scrollbar.value = 0;
    }
}
