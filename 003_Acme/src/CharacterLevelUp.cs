/*
 * Drives the character level-up page. It reads the held counts of three fragment kinds: the
 * character's own, the league-wide kind and the omni kind. It simulates how many consecutive
 * levels those counts pay for and stores each level's per-kind cost. A slider then picks how many
 * of those levels to buy. Every slider change re-sums the costs and redraws materials, stat gains,
 * petals and coin cost. The level-up button re-checks coins and fragments, may ask for
 * confirmation, and sends the request to the server. On success it rebuilds the whole page from
 * the updated character.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Client.Svc;
using Acme.Protoes;
using UnityEngine.UI;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;

class CharacterLevelUp : CmtPageBaseScript
{

    [SerializeField]
    private Slider _Slider;

    [SerializeField]
    private Button _AddBtn;

    [SerializeField]
    private Button _MinusBtn;

    [SerializeField]
    private Button _LevelUpBtn;

    [SerializeField]
    private Text _LevelUpDescText;

    [SerializeField]
    private Text _NameText;

    [SerializeField]
    private Text _CionCostText;

    [SerializeField]
    private GameObject _BtnNotMaxLevelGo;

    [SerializeField]
    private GameObject _BtnMaxLevelGo;

    [SerializeField]
    CharacterHead _CharacterHead;

    [SerializeField]
    private Image _ProgressImage;

    [SerializeField]
    protected Text _ProgressText;

    [SerializeField]
    private Pivot_3DChaScript _Pivot_3DChaScript;

    [SerializeField]
    CharacterLevelUpMaterialCell[] _MaterialCellArray;

    [SerializeField]
    CharLevelUpHuaBanCell[] _HuaBanContent;

    [SerializeField]
    Spine.Unity.SkeletonAnimation _SkeletonAnimation;


    /// <summary>
    /// Character id from the page argument, kept so the entity can be fetched again after a
    /// successful upgrade.
    /// </summary>
    private int mCharId;
    private CharacterEntity mChar;
    /// <summary>
    /// Full size of the progress bar, taken in Awake before any fill changes its width.
    /// </summary>
    private Vector2 mProMaxRect;
    /// <summary>
    /// One entry per affordable level, in order. Each entry holds the cost per fragment slot (own,
    /// league, omni) for that single level.
    /// </summary>
    List<TC[]> mCostTcList = new List<TC[]>();
    /// <summary>
    /// Held fragment counts in slot order: own, league, omni. This order is the order in which
    /// costs are taken.
    /// </summary>
    TC[] mLeftTc = new TC[3];

    /// <summary>
    /// Number of levels to buy, always the slider value plus one.
    /// </summary>
    private int mLevelUpCount = 1;


    void Awake()
    {
        RectTransform rt = _ProgressImage.GetComponent<RectTransform>();
        mProMaxRect = new Vector2(rt.rect.size.x,rt.rect.size.y);
    }

    /// <summary>
    /// The page argument must be a boxed int character id; the cast throws for anything else.
    /// </summary>
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        SetData((int)arg);
    }

    void SetData(int chaId)
    {
        mCharId = chaId;
        mChar = Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(chaId);
        _NameText.text = mChar.ChaInfo.Name;

        var go = _Pivot_3DChaScript.Init(mChar);
        // Puts the 3D model and all its children on layer 5 so it renders with the page.
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(go, 5);
        _Pivot_3DChaScript.Idle();
        
        Refresh();
    }

    /// <summary>
    /// The order of these steps matters. The held counts must be read before they are shown and
    /// simulated. The simulation must fill mCostTcList before ResetSlider sizes the slider.
    /// mLevelUpCount must be reset before the views that read it.
    /// </summary>
    public void Refresh()
    {
        InitSlider();
        _CharacterHead.SetData(mChar.ChaId, 0);
        RefreshOrginLeftMaterial();
        RestOrginMaterial(mLeftTc);
        // Calculat subtracts costs from the entries it is given, so it works on fresh copies and
        // mLeftTc keeps the real held counts for display.
        TC[] leftTcCopy = new TC[3];
        for (int i = 0; i < mLeftTc.Length; i++) {
            leftTcCopy[i] = new TC() { Tid = mLeftTc[i].Tid, Cnt = mLeftTc[i].Cnt };
        }
        Calculat(mChar.ChaLv, leftTcCopy);
        ResetSlider();
        RefreshAddAndMinusBtn();
        RefreshExclusiveMaterial();
        RestDefault();
        RefreshLevelUpDescText();
        RefreshHuaBan();
        RefreshCoinCost();
    }

    /// <summary>
    /// Builds mLeftTc. The level-1 config supplies the character's own fragment id, the league
    /// supplies the shared fragment id, and the omni id is fixed.
    /// </summary>
    void RefreshOrginLeftMaterial()
    {
        int level = mChar.ChaLv;
        CharacterLvInfo req = Singleton<CharacterLvCfgCollection>.Instance.GetCha(mChar.ChaId, 1);
        int chaFragTId = req.GetNeedFrag().Tid;
        int commonTId = Singleton<ItemSvc>.Instance.GetChaFragTId(mChar.ChaInfo.League);
        int omniTId = CertainItemTid.ChaFrag_WanNeng;
        int req_cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(chaFragTId);
        int common_cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(commonTId);
        int omni_cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(omniTId);
        mLeftTc = new TC[3] {
            new TC(){Tid = chaFragTId,Cnt = req_cnt},
            new TC(){Tid = commonTId,Cnt = common_cnt},
            new TC(){Tid = omniTId,Cnt = omni_cnt }
        };
    }

    /// <summary>
    /// Chooses the first "use" counts shown. If at least one level is affordable, it shows that
    /// level's cost. At max level it shows zeros. Otherwise it shows everything held, since even
    /// that does not pay for one level.
    /// </summary>
    void RestDefault()
    {
        if (mCostTcList.Count > 0)
        {
            var tcs = mCostTcList.First();            
            RefreshUseMaterial(tcs);
        }
        else if (mChar.ChaLv >= CharacterEntity.MAX_LEVEL) {
            var tcs = new TC[3];
            for (int i = 0; i < mLeftTc.Length; i++) {
                tcs[i] = new TC() { Tid = mLeftTc[i].Tid, Cnt = 0 };
            }
            RefreshUseMaterial(tcs);
        }
        else
        {
            RefreshUseMaterial(mLeftTc);
        }
    }

    void RefreshUseMaterial(TC[] useTC)
    {
        for (int i = 0; i < useTC.Length; i++)
        {
            _MaterialCellArray[i].SetUseCnt(useTC[i].Cnt);
        }
    }

    /// <summary>
    /// Simulates level-ups from curLevel. Each step costs the config of the current level, and the
    /// first unaffordable level or MAX_LEVEL ends it. Example: held [4,3,10], needs 5 then 5. The
    /// first level costs [4,1,0] and leaves [0,2,10]. The second costs [0,2,3] and leaves [0,0,7].
    /// </summary>
    void Calculat(int curLevel,TC[] orginLeftTc) {
        mCostTcList.Clear();
        TC[] costTc = new TC[3];
        while (curLevel < CharacterEntity.MAX_LEVEL) {
            // The out array from a failed step holds a partial cost and is not added, so
            // mCostTcList holds only fully paid levels.
            if(LevelUp(curLevel, orginLeftTc, out costTc) == false) {
                break;
            }
            mCostTcList.Add(costTc);
            for (int i = 0; i < 3; i++) {
                orginLeftTc[i].Cnt -= costTc[i].Cnt;
            }
            curLevel++;
        }
    }


    /// <summary>
    /// Takes the fragments needed at this level from the slots in order, each slot giving as much
    /// as it holds until the need is met. tc is not changed. costTc is always filled, even when the
    /// need is not met, and the return value tells whether it was.
    /// </summary>
    public bool LevelUp(int level, TC[] tc, out TC[] costTc) {

        bool isCovered = false;
        var charLvInfo = Singleton<CharacterLvCfgCollection>.Instance.GetCha(mChar.ChaId, level);
        var neededCnt = charLvInfo.GetNeedFrag().Cnt;
        TC[] tcs = new TC[tc.Length];
        for (int i = 0; i < tc.Length; i++) {

            int count = 0;
            // Once the need reaches zero, later slots record a cost of 0.
            if (neededCnt > 0) {
                if (tc[i].Cnt >= neededCnt) {
                    count = neededCnt;
                } else {
                    count = tc[i].Cnt;
                }
                neededCnt -= count;
            }
            tcs[i] = new TC() { Tid = tc[i].Tid, Cnt = count };
        }
        costTc = tcs;
        if (neededCnt <= 0) {
            isCovered = true;
        }
        return isCovered;
    }

    /// <summary>
    /// Sets each material cell's icon and held count; slot i of leftTc goes to cell i.
    /// </summary>
    void RestOrginMaterial(TC[] leftTc)
    {
        for (int i = 0; i < leftTc.Length; i++)
        {

            _MaterialCellArray[i].SetData(leftTc[i].Tid);
            _MaterialCellArray[i].SetHaveCnt(leftTc[i].Cnt);
        }
    }


    /// <summary>
    /// Shows only the own-fragment count against the need for the next level, not the total for the
    /// slider selection.
    /// </summary>
    void RefreshExclusiveMaterial()
    {
        // At max level there is nothing to fill, so the text shows a need of 0 and the bar has
        // zero width.
        if(mChar.ChaLv >= CharacterEntity.MAX_LEVEL) {
            _ProgressText.text = string.Format("{0}/{1}", mLeftTc[0].Cnt, 0);
            _ProgressImage.GetComponent<RectTransform>().sizeDelta = new Vector2(0, mProMaxRect.y);

            return;
        }
        var charLvInfo = Singleton<CharacterLvCfgCollection>.Instance.GetCha(mChar.ChaId, mChar.ChaLv);
        var neededCnt = charLvInfo.GetNeedFrag().Cnt;
     
        _ProgressText.text = string.Format("{0}/{1}", mLeftTc[0].Cnt, neededCnt);
        // Fill is capped at 1, so holding more than needed still shows a full bar. Example: 3 of 6
        // gives half of mProMaxRect.x.
        var fillRate =  Math.Min((float)mLeftTc[0].Cnt / neededCnt, 1f);
        _ProgressImage.GetComponent<RectTransform>().sizeDelta = new Vector2(mProMaxRect.x * fillRate, mProMaxRect.y);
    }

    /// <summary>
    /// Lists stat gains between the current level and the target level, the current level plus
    /// mLevelUpCount.
    /// </summary>
    void RefreshLevelUpDescText()
    {
        if(mChar.ChaLv >= CharacterEntity.MAX_LEVEL) {
            _LevelUpDescText.text = string.Empty;
            return;
        }
        Dictionary<string, float> dict = new Dictionary<string, float>();

        int proLevel = mChar.ChaLv;
        CharacterLvInfo proCharInfo = Singleton<CharacterLvCfgCollection>.Instance.GetCha(mChar.ChaId, proLevel);
        // Compares the target level's attributes with the current level's. Keys tied to a skill
        // report the skill level difference. Other keys report the value difference divided by the
        // key's ratio. Example: 120 against 100 with a ratio of 10 gives 2. Keys missing at the
        // current level report their full value. Zero differences are left out.
        CharacterLvInfo curCharInfo = Singleton<CharacterLvCfgCollection>.Instance.GetCha(mChar.ChaId, proLevel + mLevelUpCount);

        foreach (var item in curCharInfo.RefObj)
        {
            var descTemp = Singleton<ClientCharLevelUpDescCollection>.Instance.GetCfg(item.Key);
            int skillId = descTemp.SkillId;
            if (skillId == 0)
            {
                bool isFind = false;
                foreach (var proItem in proCharInfo.RefObj)
                {
                    if (proItem.Key == item.Key)
                    {
                        float dValue = (float.Parse(item.Value.ToString()) - float.Parse(proItem.Value.ToString()));
                        if(dValue != 0) {
                            int ratio = Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(item.Key);
                            dict.Add(item.Key, dValue/ratio);
                        }
                        isFind = true;
                        break;
                    }
                }
                if (!isFind)
                {
                    int ratio  =Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(item.Key);
                    dict.Add(item.Key, float.Parse(item.Value.ToString())/ratio);
                }
            }
            else
            {
                SkillAndLv curSkill = curCharInfo.GetSkillAndLv(skillId);
                SkillAndLv proSkill = proCharInfo.GetSkillAndLv(skillId);                
                var delta = curSkill.Lv - proSkill.Lv;
                if (delta != 0)
                {
                    dict.Add(item.Key, delta);
                }
            }
        }

        var desc = string.Empty;

        // Keys without a format string are skipped; each kept key adds one line.
        foreach (var item in dict) {
            string descFormat = Singleton<ClientCharLevelUpDescCollection>.Instance.GetDesc(item.Key);
            if (descFormat != null) {
                desc += String.Format(descFormat, item.Value) +'\n';
            }
        }
        _LevelUpDescText.text = desc;

        
    }

    /// <summary>
    /// Makes the slider step in whole levels from 0 and resets the count to one level before the
    /// rest of Refresh runs.
    /// </summary>
    void InitSlider()
    {
        _Slider.minValue = 0;
        _Slider.wholeNumbers = true;
        mLevelUpCount = 1;
    }

    /// <summary>
    /// The slider value is the extra levels beyond one. Example: 3 affordable levels give a maximum
    /// of 2, so the range 0..2 maps to 1..3 levels. With none affordable, the maximum is clamped to
    /// 0.
    /// </summary>
    public void ResetSlider()
    {
        int max = Math.Max(0, (mCostTcList.Count - 1));
        _Slider.maxValue = max;
        _Slider.value = 0;
        mLevelUpCount = (int)_Slider.value + 1 ;
    }

    /// <summary>
    /// Sums the first mLevelUpCount cost entries per slot. Example: [4,1,0] and [0,2,3] with a
    /// slider value of 1 give [4,3,3]. With no entries the shown use stays zero.
    /// </summary>
    public void OnValueChanged()
    {
        RefreshAddAndMinusBtn();
        mLevelUpCount = (int)_Slider.value + 1;
        TC[] useTc = new TC[] {
            new TC() { Tid = 0, Cnt = 0 },
            new TC() { Tid = 0, Cnt = 0 },
            new TC() { Tid = 0, Cnt = 0 }
        };
        int index = 0;
        foreach (var tc in mCostTcList) {
            if(index >= mLevelUpCount) {
                break;
            }
            for (int i = 0; i < tc.Length; i++) {
                useTc[i].Tid = tc[i].Tid;
                useTc[i].Cnt += tc[i].Cnt;
            }
            index++;
        }
        RefreshUseMaterial(useTc);
        RefreshExclusiveMaterial();
        RefreshLevelUpDescText();
        RefreshHuaBan();
        RefreshCoinCost();
    }


    /// <summary>
    /// Disables each button at its end of the slider range.
    /// </summary>
    void RefreshAddAndMinusBtn()
    {
        _MinusBtn.interactable = _Slider.value > _Slider.minValue;
        _AddBtn.interactable = _Slider.value < _Slider.maxValue;

    }

    /// <summary>
    /// The Slider clamps the value to its range, so presses at the end do nothing.
    /// </summary>
    public void OnAddBtnPress()
    {
        _Slider.value += 1;
    }

    public void OnMinusBtnPress()
    {
        _Slider.value -= 1;
    }

    /// <summary>
    /// Checks the request before sending it, summing coin and fragment needs over each level from
    /// the current level to the target level.
    /// </summary>
    public void OnLevelUpBtnClicked()
    {
        var level = mChar.ChaLv + mLevelUpCount;
        // At max level the count is still 1, so the target goes past MAX_LEVEL and only the toast
        // is shown.
        if (level > CharacterEntity.MAX_LEVEL)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.已满级);
            return;
        }

        int wCost = 0;
        int fargCost = 0;
        for (int i = mChar.ChaLv; i < level; i++) {
            var charLvInfo = Singleton<CharacterLvCfgCollection>.Instance.GetCha(
           mChar.ChaId, i);
            wCost +=  charLvInfo.GetNeedCion().Cnt;
            fargCost += charLvInfo.GetNeedFrag().Cnt;
        }
        var coinCnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainItemEid.Coin);
        if (coinCnt < wCost)
        {

            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.LevelUpCharacterCoinNotEnough);
            return;
        }

        CharacterLvInfo req = Singleton<CharacterLvCfgCollection>.Instance.GetCha(mChar.ChaId, 1);
        int chaFragTId = req.GetNeedFrag().Tid;
        int commonTId = Singleton<ItemSvc>.Instance.GetChaFragTId(mChar.ChaInfo.League);
        int omniTId = CertainItemTid.ChaFrag_WanNeng;
        int req_cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(chaFragTId);
        int common_cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(commonTId);
        int omni_cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(omniTId);

        // The fragment check counts all three kinds together, matching the order in which LevelUp
        // draws from them.
        if (fargCost > req_cnt + common_cnt + omni_cnt)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.LevelUpCharacterFargNotEnough);
            return;
        }

        // When the character's own fragments do not cover the cost, league or omni fragments will
        // be used, so the player must confirm first.
        if (fargCost > req_cnt)
        {       
            AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(
                10,
                SendToServer,
                null);
        }
        else
        {
            SendToServer();
        }
    }

    /// <summary>
    /// Recomputes the target from the current state, because it runs either directly or later from
    /// the confirmation box.
    /// </summary>
    void SendToServer()
    {
        var level = mChar.ChaLv + mLevelUpCount;
        AppEnv.Instance.TopGUI.ShowLoading(10f,0.5f);
        Singleton<ChaSvc>.Instance.ReqUpgrade(
            mChar.ChaId, 
            level, 
            delegate(SC_Character_Upgrade protoData) {
                AppEnv.Instance.TopGUI.HideLoading();
                // On success the entity is fetched again, and Refresh rebuilds every view from the
                // new level before the effect plays.
                if (ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.Character_LevelUp_Succeed);
                    mChar = Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(mCharId);
                    Refresh();
                    Animation();
                }
                else {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                }
            });
    }

    /// <summary>
    /// Draws a level as petals across 6 cells of HUABAN_CNT each. First the current level is marked
    /// as reached, then the target level as a preview. Example: level 12 with 5 per row gives cells
    /// 1–2 a count of 5, cell 3 a count of 2, and cells 4–6 a count of 0.
    /// </summary>
    private void RefreshHuaBan() {
        Action<int,bool> action = (lv,isTrue) => {
            int fullRows = lv / CharLevelUpHuaBanCell.HUABAN_CNT;
            int lastRowCnt = lv % CharLevelUpHuaBanCell.HUABAN_CNT;

            for (int i = 1; i <= 6; i++) {
                var cell = _HuaBanContent[i-1];
                if (i <= fullRows) {
                    cell.SetNum(CharLevelUpHuaBanCell.HUABAN_CNT,isTrue);
                } else if (i == fullRows + 1) {
                    cell.SetNum(lastRowCnt,isTrue);
                } else {
                    cell.SetNum(0,isTrue);
                }
            }
        };

        var curLevel = mChar.ChaLv;
        // The preview is capped at MAX_LEVEL, so at max level it matches the current level and
        // adds no shine.
        var proLevel = Math.Min(curLevel + mLevelUpCount, CharacterEntity.MAX_LEVEL);
        
        // Each cell is cleared first, so shine from a previous selection does not stay.
        for (int i = 1; i <= 6; i++) {
            _HuaBanContent[i-1].Reset();
        }
        action.Invoke(curLevel,true);
        action.Invoke(proLevel,false);
    }

    /// <summary>
    /// At max level only the max-level button group shows. Otherwise it sums the coin cost over the
    /// selected levels and colours it red when unaffordable or green when affordable, showing the
    /// free text for a cost of 0.
    /// </summary>
    void RefreshCoinCost()
    {
        int wCost = 0;
        int lv = mChar.ChaLv;
        if(lv >= CharacterEntity.MAX_LEVEL) {
            _BtnNotMaxLevelGo.SetActive(false);
            _BtnMaxLevelGo.SetActive(true);
            return;
        }
        _BtnNotMaxLevelGo.SetActive(true);
        _BtnMaxLevelGo.SetActive(false);
        for (int i = lv; i < lv + mLevelUpCount; i++) {
            var charLvInfo = Singleton<CharacterLvCfgCollection>.Instance.GetCha(
         mChar.ChaId, i);

            wCost += charLvInfo.GetNeedCion().Cnt;
        }
        var coinCnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainItemEid.Coin);
        if (coinCnt < wCost) {
            _CionCostText.text = String.Format("<color=#F66767FF>{0}</color>",wCost);
        } else if(wCost == 0) {
            _CionCostText.text = String.Format("<color=#5BEE36FF>{0}</color>", RichString.免费);
        } else {
            _CionCostText.text = String.Format("<color=#5BEE36FF>{0}</color>", wCost);
        }
        
    }

    /// <summary>
    /// Shows the effect object and plays its animation once; State_Complete hides it again when the
    /// track ends.
    /// </summary>
    public void Animation()
    {
        _SkeletonAnimation.gameObject.SetActive(true);
        AudioManager.Instance.PlaySound("Level up",transform);
        _SkeletonAnimation.state.SetAnimation(0, "animation", false);
        _SkeletonAnimation.state.Complete += State_Complete;
    }

    void State_Complete(Spine.TrackEntry trackEntry)
    {
        _SkeletonAnimation.gameObject.SetActive(false);
    }

    public override int GetPageId()
    {
        return (int)EPageId.CharacterLevelUpPage;
    }
}
