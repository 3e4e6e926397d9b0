/*
 * Shows a picker for which home building to create. Each toggle's name is the building id, and the
 * toggles are greyed by whether the building can be created and is open. Picking a toggle fills in
 * the material cells, the required CZF level, the description and whether the Yes button works.
 * OnCreateBtnClicked checks the choice, the level and the items held, then opens the area-picking
 * page with the chosen id and exits. The "BuildCZF" guide drives the page through guide events:
 * step 1 leaves only the ID_城主府 toggle usable, and step 2 leaves only the Yes button.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using HomeGuide;

class HomeChooseBuildingToCreatePage: PageBase
{
    [SerializeField]
    GameObject _MaterialGo;
    [SerializeField]
    GameObject _MaxLevelText;
    [SerializeField]
    Toggle[] _ToggleList;
    [SerializeField]
    MaterialCell _MaterialCellPrefab;
    [SerializeField]
    Transform _Content;
    [SerializeField]
    Text _CZFLevelText;
    [SerializeField]
    Text _DescText;
    [SerializeField]
    Button _ColseBtn;
    [SerializeField]
    Button _YesBtn;

    UIData.HomeChooseBuildingToCreateData mData;

    /// <summary>
    /// Id of the chosen building, taken from the selected toggle's name; 0 means nothing is chosen,
    /// and OnCreateBtnClicked refuses to go on while it is 0.
    /// </summary>
    int mBuildingId;

    /// <summary>
    /// Subscribes to the guide events; UnRegister removes the same two handlers, so the two must
    /// stay paired.
    /// </summary>
    public override void Register()
    {
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GuideStart, OnGuideStart);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GuideFinish, OnGuideFinish);
    }

    public override void UnRegister()
    {
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GuideStart, OnGuideStart);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GuideFinish, OnGuideFinish);
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mData = data as UIData.HomeChooseBuildingToCreateData;
        Initialize();
    }

    public override void Exit()
    {
        base.Exit();
    }

    /// <summary>
    /// Resets the page to its no-choice state: clears the material cells, forgets the chosen id,
    /// turns every toggle off and redraws each toggle's grey state and count label.
    /// </summary>
    void Initialize()
    {
        Singleton<HelpSvc>.Instance.DestroyChildren(_Content);
        mBuildingId = 0;

        foreach (Toggle t in _ToggleList)
        {
            t.isOn = false;
            // Every toggle's name must be a whole number, because int.Parse throws on anything
            // else.
            int buildingId = int.Parse(t.name);

            bool isCan = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().IsCanCreateBuilding(buildingId);
            bool isOpen = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().IsBuildingOpen(buildingId);

            // A toggle is shown in colour only when the building can be created and is open; if
            // either check fails it is greyed.
            bool isGray = true;
            if (isCan && isOpen)
            {
                isGray = false;
            }

            foreach (Image bgImage in t.GetComponentsInChildren<Image>())
            {
                // Only child images named "Background" or "Image" are greyed, so any other image
                // under the toggle keeps its colour.
                if (bgImage.name == "Background" || bgImage.name == "Image")
                {
                    bgImage.SetGray(isGray);
                }
            }


            int buildingCnt = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCnt(buildingId);
            int maxBuildingCnt = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingMaxCnt(buildingId);

            Text text = t.GetComponentInChildren<Text>();
            if(text != null)
            {
                // The label reads built over maximum, for example "2/5" when 2 of 5 allowed copies
                // exist.
                text.text = string.Format("{0}/{1}", buildingCnt, maxBuildingCnt);
            }
        }

        // With no building chosen, the level slot shows 0 in white instead of the red or green
        // that RefreshCZFLevel uses.
        _CZFLevelText.text = string.Format("<color=#FFFFFF>{0}</color>", 0);
        _DescText.text = string.Empty;
        _MaterialGo.SetActive(true);
        _MaxLevelText.SetActive(false);
    }

    /// <summary>
    /// The first toggle found on wins and sets mBuildingId, then every panel is refreshed. If no
    /// toggle is on, Initialize resets the page so mBuildingId goes back to 0.
    /// </summary>
    public void OnToggleValueChangeed()
    {
        bool isChoosed = false;
        foreach (Toggle t in _ToggleList)
        {
            if (t.isOn)
            {
                mBuildingId = int.Parse(t.name);
                RefreshMaterial();
                RefreshCZFLevel();
                RefreshDesc();
                RefreshBtn();
                Debug.Log(string.Format("HomeChooseBuildingToCreatePage building id:{0}", mBuildingId));
                isChoosed = true;

                var curGuide = Singleton<HomeGuideSvc>.Instance.GetCurGuide();
                // Picking any building during step 1 of the "BuildCZF" guide ends that step.
                if (curGuide != null && curGuide.Name() == "BuildCZF" && curGuide.CurStep == 1)
                {
                    Singleton<HomeGuideSvc>.Instance.FinishCurGuide("BuildCZF");
                }

                break;
            }
        }

        if (!isChoosed)
        {
            Initialize();
        }
    }

    /// <summary>
    /// Rebuilds one MaterialCell per CreateNeed entry of the building's config row. When the
    /// building can't be created, the material list is hidden and the max-level text is shown
    /// instead.
    /// </summary>
    void RefreshMaterial()
    {
        Singleton<HelpSvc>.Instance.DestroyChildren(_Content);

        var hometownBuldingInfo = Singleton<HometownBuildingCfgCollection>.Instance.GetCfgRow(mBuildingId);

        foreach (var item in hometownBuldingInfo.CreateNeed)
        {
            MaterialCell mc = UnityEngine.Object.Instantiate(_MaterialCellPrefab);
            mc.transform.SetParent(_Content, false);
            mc.SetData(new TC() { Tid = item.Tid, Cnt = item.Cnt });
        }

        bool can = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().IsCanCreateBuilding(mBuildingId);
        _MaterialGo.SetActive(can);
        _MaxLevelText.SetActive(!can);
    }

    /// <summary>
    /// Shows the CZF level the building needs, in red if the current level is lower and in green
    /// otherwise. For example, needing 3 with a current level of 2 shows a red 3; a current level
    /// of 3 shows a green 3.
    /// </summary>
    void RefreshCZFLevel()
    {
        int buildingCanCreateCZFLevel = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCanCreateCZFLevel(mBuildingId);
        int curCZFLevel = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetCZFLevel();

        string buildingCanCreateCZFLevelStr = string.Empty;

        if (curCZFLevel < buildingCanCreateCZFLevel)
        {
            buildingCanCreateCZFLevelStr = string.Format("<color=#FF0000>{0}</color>", buildingCanCreateCZFLevel);
        }
        else
        {
            buildingCanCreateCZFLevelStr = string.Format("<color=#00FF00>{0}</color>", buildingCanCreateCZFLevel);
        }

        _CZFLevelText.text = buildingCanCreateCZFLevelStr;
    }

    void RefreshDesc()
    {
        var hometownBuldingInfo = Singleton<HometownBuildingCfgCollection>.Instance.GetCfgRow(mBuildingId);
        _DescText.text = hometownBuldingInfo.Desc;
    }

    /// <summary>
    /// The Yes button is enabled only when the chosen building can be created.
    /// </summary>
    void RefreshBtn()
    {
        bool can = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().IsCanCreateBuilding(mBuildingId);
        _YesBtn.interactable = can;
    }

    /// <summary>
    /// Checks run in order: a building must be chosen, the CZF level must reach the requirement,
    /// and every material must be held. The first check that fails shows its toast and stops, so
    /// the area page opens only when all three pass.
    /// </summary>
    public void OnCreateBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (mBuildingId == 0)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeCreateBuildingNoChoose);
            return;
        }

        int buildingCanCreateCZFLevel = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCanCreateCZFLevel(mBuildingId);
        int curCZFLevel = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetCZFLevel();
        if (buildingCanCreateCZFLevel > curCZFLevel)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeCreateBuildingCZFLevelNotEnough);
            return;
        }

        var hometownBuldingInfo = Singleton<HometownBuildingCfgCollection>.Instance.GetCfgRow(mBuildingId);
        foreach (var item in hometownBuldingInfo.CreateNeed)
        {
            var itemCnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(item.Tid);
            // For example, a need of 10 of an item with 7 held shows the not-enough-materials
            // toast.
            if (itemCnt < item.Cnt)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeCreateMaterialNotEnough);
                return;
            }
        }

        // The chosen id goes to the area-picking page, which opens in the bottom slot before this
        // page exits.
        var data = new UIData.HomeChooseAreaToCreateData() { BuildingId = mBuildingId };
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeChooseAreaToCreatePage>(data, HomeUIManager.EPageContent.Bottom);

        var curGuide = Singleton<HomeGuideSvc>.Instance.GetCurGuide();
        // Creating during step 2 of "BuildCZF" ends that step.
        if (curGuide != null && curGuide.Name() == "BuildCZF" && curGuide.CurStep == 2)
        {
            Singleton<HomeGuideSvc>.Instance.FinishCurGuide("BuildCZF");
        }

        Exit();
    }

    /// <summary>
    /// Goes back to the main menu page in the bottom slot and closes this page.
    /// </summary>
    public void OnCancelBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMainMenuPage>(null, HomeUIManager.EPageContent.Bottom);
        Exit();
    }

    /// <summary>
    /// Expects a HomeGuideEventData payload and reacts only to the "BuildCZF" guide. Step 1 locks
    /// and greys every toggle except ID_城主府 and disables both buttons.
    /// </summary>
    void OnGuideStart(EventBaseData data)
    {
        var homeGuideEventData = data as HomeGuideEventData;

        if (homeGuideEventData.Name == "BuildCZF")
        {
            if (homeGuideEventData.Step == 1)
            {
                foreach (Toggle _toggle in _ToggleList)
                {
                    int buildingId = int.Parse(_toggle.name);
                    if (buildingId != HomeBuildingModel.ID_城主府)
                    {
                        _toggle.interactable = false;

                        foreach (Image bgImage in _toggle.GetComponentsInChildren<Image>())
                        {
                            if (bgImage.name == "Background" || bgImage.name == "Image")
                            {
                                bgImage.SetGray(true);
                            }
                        }
                    }
                    else
                    {
                        _toggle.interactable = true;
                    }
                }

                _ColseBtn.interactable = false;
                _YesBtn.interactable = false;
            }
            else if (homeGuideEventData.Step == 2)
            {
                // Step 2 locks all toggles so the choice can't change, and enables only Yes.
                foreach (Toggle _toggle in _ToggleList)
                {
                    _toggle.interactable = false;
                }

                _YesBtn.interactable = true;
            }
        }
    }

    /// <summary>
    /// When "BuildCZF" step 2 finishes, the toggles and both buttons are made usable again.
    /// </summary>
    void OnGuideFinish(EventBaseData data)
    {
        var homeGuideEventData = data as HomeGuideEventData;

        if (homeGuideEventData.Name == "BuildCZF" && homeGuideEventData.Step == 2)
        {
            foreach (Toggle _toggle in _ToggleList)
            {
                _toggle.interactable = true;
            }

            _ColseBtn.interactable = true;
            _YesBtn.interactable = true;
        }
    }
}
