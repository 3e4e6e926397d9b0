/*
 * Runs one Feng Shui area on the fight map. It keeps the area model given by Init and holds at
 * most one building on the area, taking buildings from a pool and returning the old one when a new
 * one replaces it. It also takes part in area-picking rounds driven by FightNotificationCenter
 * events. AreaInteractStart stores the reason, and CheckCanBeChoose decides whether this area
 * qualifies. Update then turns mouse clicks into ClickedArea, which broadcasts AreaClicked so that
 * the other areas drop their arrow. AreaInteractFinish resets the picking state, and Register must
 * have run for any of these events to arrive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
/// <summary>
/// Register and UnRegister use the same three handler methods, so the two lists must change
/// together when an event is added.
/// </summary>
internal class FengShuiAreaView : RegisterBehaviour
{
    /// <summary>
    /// Região onde você pode adicionar o prédio
    /// </summary>
    [SerializeField]
    GameObject _AreaGo;
    /// <summary>
    /// Visible highlight switched by ShowArea and HideArea. Start hides it, so it shows only while
    /// the area can be picked.
    /// </summary>
    [SerializeField]
    GameObject _AreaMeshRenderers;
    /// <summary>
    /// Building standing on the area now. SetBuilding returns the previous one to the pool before
    /// replacing it.
    /// </summary>
    FengShuiBuildingView _FengShuiBuildingView;
    [SerializeField]
    GameObject _ArrowBluePerfab;
    /// <summary>
    /// Arrow instance built from _ArrowBluePerfab on the first ShowArrow; after that it is only
    /// switched on and off.
    /// </summary>
    GameObject _ArrowBlueGo;
    /// <summary>
    /// Found by tag in Start. Update raycasts through it first to detect clicks on on-screen
    /// buttons.
    /// </summary>
    Camera UICamera;
    
    /// <summary>
    /// Model que contém as informações da Área de Feng Shui
    /// </summary>
    FengShuiAreaModel mAreaModel;
    /// <summary>
    /// Gates Update. CheckCanBeChoose sets it, and only the interact-finish event clears it.
    /// </summary>
    bool mIsCanInteract;
    /// <summary>
    /// None hides the arrow and Once shows it (see RefreshArea). ClickedArea sets Once, and a click
    /// on another area sets None.
    /// </summary>
    EAreaChooseStatus mStatus;
    /// <summary>
    /// Purpose of the current picking round, taken from the start event. It decides which areas
    /// qualify and whether clicks elsewhere clear this area's arrow.
    /// </summary>
    EAreaChooseReason mReason;
    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaClicked, OnOtherAreaClickedEvent);
    }
    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaClicked, OnOtherAreaClickedEvent);
    }
    /// <summary>
    /// Cria um prédio de Feng Shui
    /// </summary>
    /// <param name="buildingModel">Model do prédio de Feng Shui</param>
    /// <param name="cb">Callback para realizar umas ações após o prédio ser criado</param>
    public GameObject CreateBuilding(FSBuildingModel buildingModel, Action cb)
    {
        // The pool is keyed by the config's ClassName, which is the same key the building uses
        // when it stores itself back.
        FengShuiBuildingView fengShuiBuilding = GameObjectPoolManager.Instance.NewFsBuilding(buildingModel.FSBuildingCfg.ClassName);

        fengShuiBuilding.Create(buildingModel, cb);

        /// Seta a altura de spawn do prédio de Feng Shui
        fengShuiBuilding.transform.localPosition = new Vector3(0, 0.01f, 0);
        // Vertical areas turn the building mesh 90 degrees about Y, and other areas leave it
        // unrotated. Init turns _AreaGo by 90 degrees only for areas that are not vertical.
        if (!mAreaModel.GetCfg().IsVertical)
        {
            fengShuiBuilding._BuildingGo.transform.localRotation = Quaternion.Euler(0, 0, 0);
        }
        else
        {
            fengShuiBuilding._BuildingGo.transform.localRotation = Quaternion.Euler(0, 90, 0);
        }

        // Passing false keeps the local position just set, so the building sits 0.01 above this
        // area's origin.
        fengShuiBuilding.transform.SetParent(this.transform, false);
        /// Seta o prédio da área como o prédio criado
        SetBuilding(fengShuiBuilding);
        // Init rebuilds saved buildings with a null callback, so those appear silently. Only
        // buildings created with a callback play the sound, half a second later.
        if (cb != null)
        {
            StartCoroutine(PlayCreateSound());
        }

        return fengShuiBuilding.gameObject;
    }

    /// <summary>
    /// Atraso para tocar o som de criação de prédio
    /// </summary>
    IEnumerator PlayCreateSound()
    {
        yield return new WaitForSeconds(0.5f);
        AudioManager.Instance.PlaySound("CreateBuilding", transform);
    }
    /// <summary>
    /// Remove um prédio de Feng Shui
    /// </summary>
    /// <param name="cb">Callback para realizar umas ações após a remoção do prédio</param>
    public void WashOutFsArea(Action cb)
    {
        // The area and all its children sit on layer 20 while the destroy effect plays, and return
        // to Default in the effect's callback.
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, 20);
        EffectManager.Instance.PlayByEffectIdAndChangeLayer(this.transform, Vector3.zero, Acme.Client.Rich.Def.ClientEffect.DestroyCraft, 20, () =>
        {
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, (int)ELayer.Default);
            // The old building is pooled only after the effect ends. cb is then called without a
            // null check, so callers must pass one.
            SetBuilding(null);
            cb(); });
        AudioManager.Instance.PlaySound("WashBuilding", transform);
    }
    private void RefreshArea()
    {
        // Statuses other than None and Once leave the arrow as it is.
        switch (mStatus)
        {
            case EAreaChooseStatus.None:
                HideArrow();
                break;
            case EAreaChooseStatus.Once:
                ShowArrow();
                break;
            default:
                break;
        }
    }
    private void ShowArrow()
    {
        // The first call creates the arrow 3 units above the area as its child, and later calls
        // reactivate it. Both paths put it on layer 20.
        if (_ArrowBlueGo == null)
        {
            _ArrowBlueGo = Instantiate(_ArrowBluePerfab);
            _ArrowBlueGo.transform.SetParent(gameObject.transform);
            _ArrowBlueGo.transform.localPosition = new Vector3(0, 3f, 0);

            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(_ArrowBlueGo, 20);
        }
        else
        {
            _ArrowBlueGo.SetActive(true);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(_ArrowBlueGo, 20);
        }
    }
    private void HideArrow()
    {
        if (_ArrowBlueGo != null)
        {
            _ArrowBlueGo.SetActive(false);
        }
    }
    /// <summary>
    /// Inicializa os dados da Área de Feng Shui
    /// </summary>
    /// <param name="areaModel">Model contendo os dados da Área de Feng Shui</param>
    public void Init(FengShuiAreaModel areaModel)
    {
        // mAreaModel is read by CreateBuilding and by every picking handler, so this must run
        // before them.
        mAreaModel = areaModel;
        if (!mAreaModel.GetCfg().IsVertical)
        {
            _AreaGo.transform.localRotation = Quaternion.Euler(0, 90, 0);
        }
        // A building already recorded in the model is rebuilt here with a null callback, so no
        // create sound plays.
        if (mAreaModel.GetFSBuildingModel() != null)
        {
            CreateBuilding(mAreaModel.GetFSBuildingModel(), null);
        }
    }
    private void OnAreaInteractFinishEvent(EventBaseData data)
    {
        // Runs for every area whatever the reason: the arrow hides, the highlight goes and the
        // layer returns to Default.
        mIsCanInteract = false;
        mStatus = EAreaChooseStatus.None;
        mReason = EAreaChooseReason.None;
        RefreshArea();
        HideArea();
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, (int)ELayer.Default);
    }
    private void OnAreaInteractStartEvent(EventBaseData data)
    {
        AreaInteractStartEventData evnetData =  data as AreaInteractStartEventData;
        mReason = evnetData.Reason;
        CheckCanBeChoose();
    }
    /// <summary>
    /// Checa se a área pode ser escolhida
    /// </summary>
    private void CheckCanBeChoose()
    {
        // For creating, only areas with no Feng Shui building qualify, and they are highlighted.
        // For destroying or any-area picks, an area with a Feng Shui building qualifies without a
        // highlight. An area whose id has an extend building in the map manager qualifies with
        // one. Qualifying areas move to layer 20, and other reasons leave the area unpickable.
        switch (mReason)
        {
            case EAreaChooseReason.CreateFengShuiArea:
                {
                    if (!Singleton<FightSvc>.Instance.GetFSAreaMgr().IsFsAreaHaveFsBuilding(mAreaModel.GetCfg().Id))
                    {
                        mIsCanInteract = true;
                        ShowArea();
                        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, 20);
                    }
                    break;
                }
            case EAreaChooseReason.DestroyFengShuiArea:
            case EAreaChooseReason.One_Any_Area:
                {
                    if (Singleton<FightSvc>.Instance.GetFSAreaMgr().IsFsAreaHaveFsBuilding(mAreaModel.GetCfg().Id))
                    {
                        mIsCanInteract = true;
                        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, 20);
                    }
                    else if (Singleton<FightSvc>.Instance.GetMapMgr().IsFsAreaHaveExtendBuilding(mAreaModel.GetCfg().Id))
                    {
                        mIsCanInteract = true;
                        ShowArea();
                        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, 20);
                    }
                    break;
                }
            default:
                break;
        }
    }
    // Use this for initialization
    void Start()
    {
        // Takes the first object tagged UICamera, and fails if none exists.
        UICamera = GameObject.FindGameObjectsWithTag("UICamera")[0].GetComponent<Camera>();
        HideArea();
    }
    private void OnOtherAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData evnetData = data as AreaClickedEvnetData;
        // During the three area reasons, a click on a non-Feng-Shui area or on another Feng Shui
        // id clears this area's arrow. This area's own AreaClicked also arrives here but matches,
        // so it stays Once.
        switch (mReason)
        {
            case EAreaChooseReason.CreateFengShuiArea:
            case EAreaChooseReason.DestroyFengShuiArea:
            case EAreaChooseReason.One_Any_Area:
                {
                    if (evnetData.AreaType != EAreaType.FSArea || evnetData.Id != mAreaModel.GetCfg().Id)
                    {
                        mStatus = EAreaChooseStatus.None;
                        RefreshArea();
                    }
                    break;
                }
            default:
                break;
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (!mIsCanInteract)
        {
            return;
        }
        // A left click is first cast through the UI camera. A hit on any object in
        // Fight3DWorldMgr.BoxColliderUI belongs to a screen button and ends the check. Otherwise a
        // cast through the main camera counts only if it hits _AreaGo itself.
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = UICamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            {
                if (Fight3DWorldMgr.Instance.BoxColliderUI != null)
                {
                    foreach (var item in Fight3DWorldMgr.Instance.BoxColliderUI)
                    {
                        if (hit.transform.gameObject == item)
                        {
                            return;
                        }
                    }
                }
            }
            Ray ray1 = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit1;
            if (Physics.Raycast(ray1, out hit1))
            {
                if (hit1.transform.gameObject == _AreaGo)
                {
                    ClickedArea();
                    return;
                }
            }
        }
    }
    public void ClickedArea()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // Status is set before dispatch so the event carries Once.
        mStatus = EAreaChooseStatus.Once;
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaClicked, new AreaClickedEvnetData() { Id = mAreaModel.GetCfg().Id, Status = mStatus, AreaType = EAreaType.FSArea });
        RefreshArea();
    }
    public void SetBuilding(FengShuiBuildingView buildView)
    {
        // The old building goes back to the pool at once (Destroy with true). Passing null just
        // empties the area.
        if (_FengShuiBuildingView != null)
        {
            _FengShuiBuildingView.Destroy(true, null);
        }
        _FengShuiBuildingView = buildView;
    }
    public void ShowArea()
    {
        _AreaMeshRenderers.SetActive(true);
    }
    public void HideArea()
    {
        _AreaMeshRenderers.SetActive(false);
    }
}
