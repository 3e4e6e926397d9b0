/*
 * Draws one group slot. A filled slot shows the member's name, head, leader flag, a rank image
 * taken from their points, and a 3D character model. An empty slot shows placeholder text and a
 * loading head, and it shows an invite button only when the viewer is the group leader. Awake aims
 * the model's look-at target at the UI camera and builds the head. Clicking the head opens the
 * member's detail page when the slot is filled.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;

public class GroupPlayerCell : RectTransformBaseScript
{
    [SerializeField]
    private Text _PlayerNameText;
    [SerializeField]
    private RectTransform _HeadContent;
    [SerializeField]
    private Image _GroupOwnerFlag;

    [SerializeField]
    private Button _InviteBtn;
    [SerializeField]
    private InvitePageScript _InvitePage;

    [SerializeField]
    private Pivot_3DChaScript _Pivot_3DChaScript;

    [SerializeField]
    private GameObject _DuanWeiGo;
    [SerializeField]
    private Image _DuanWeiImage;

    private Acme.Protoes.PGroup_PlayerData mPlayerData;

    private HeadCompScript mHead;

    protected override void Awake()
    {
        base.Awake();

        var look = _Pivot_3DChaScript.GetComponent<LookAtScript>();
        var ucameraGoArray = GameObject.FindGameObjectsWithTag("UICamera");
        // Uses the first GameObject tagged UICamera, so the scene must contain one.
        var cameraGo = ucameraGoArray[0];
        look._TarTrans = cameraGo.transform;

        // Clears the head container before adding the one head this cell reuses for every refresh.
        _HeadContent.DestroyChildren();
        mHead = Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetCb((playerAe) =>
        {
            // Clicking the head of an empty slot does nothing.
            if (mPlayerData == null) return;
            RectTransform root = CmtSceneScript.Instance.TopPageRoot;
            CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.PlayerDetailPage, mPlayerData.PlayerId, root, false);
        });
    }

    public void SetData(Acme.Protoes.PGroup_PlayerData data)
    {
        mPlayerData = data;
        Refresh();
    }

    private void Refresh()
    {
        if (mPlayerData == null)
        {
            RefreshNull();
            return;
        }

        _PlayerNameText.text = mPlayerData.NickName;
        mHead.SetHead(mPlayerData.HeadId);
        mHead.SetLoading(false);
        _GroupOwnerFlag.gameObject.SetActive(Singleton<PGroupSvc>.Instance.IsLader(mPlayerData.PlayerId));
        _InviteBtn.gameObject.SetActive(false);

        _DuanWeiGo.SetActive(true);
        // The rank level is looked up from AccPointCnt, and its sprite is then taken from the help
        // service.
        _DuanWeiImage.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Singleton<DuanWeiLvCfgCollection>.Instance.GetDuanWeiLvInfoByExp(mPlayerData.AccPointCnt));

        Show3DCha(mPlayerData.DefaultChaId);
    }

    private void RefreshNull()
    {
        _PlayerNameText.text = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.PlayerNamePlace);
        mHead.SetLoading(true);
        _GroupOwnerFlag.gameObject.SetActive(false);
        // Only the group leader sees the invite button on an empty slot.
        _InviteBtn.gameObject.SetActive(Singleton<PGroupSvc>.Instance.IsSelfLader());

        _DuanWeiGo.SetActive(false);
        Remove3DCha();
    }

    public void OnInviteBtnClicked()
    {
        var instance = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<InvitePageScript>(_InvitePage.gameObject, false);
        // Opens the invite page under the top page root as a group invite.
        instance.SetData(EInviteType.Group);
    }

    public void Show3DCha(int charId)
    {
        var chaInfo = Singleton<CharacterCfgCollection>.Instance.GetCfgRow(charId);
        var roleGo = _Pivot_3DChaScript.Init(chaInfo);
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(roleGo, 5);
    }

    public void Remove3DCha()
    {
        _Pivot_3DChaScript.Clear();
    }
}
