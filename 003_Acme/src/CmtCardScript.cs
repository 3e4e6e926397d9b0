/*
 * Displays one card. SetData looks the card up in the card config by id, stores it with its level
 * and calls Refresh, which fills the name, texts, picture and level image according to the card
 * type. A click either passes the card to the callback set by SetOnClickCb or, when no callback is
 * set, opens a CmtCardTips copy under the top page root. ShowLvUpEff creates a Spine effect child
 * on first use and replays its animations once on each call.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Spine.Unity;
using System;
using UnityEngine;
using UnityEngine.UI;

class CmtCardScript : MonoBehaviour
{
    [SerializeField]
    protected GameObject _Model;
    [SerializeField]
    protected GameObject _ZhuanShuGo;
    [SerializeField]
    protected Text _RightText;
    [SerializeField]
    protected Text _LeftText;
    [SerializeField]
    protected Image _Picture;
    [SerializeField]
    protected Image _LevelImage;
    [SerializeField]
    protected Text _Name;
    [SerializeField]
    internal CmtCardTips _CmtCardTips;
    [SerializeField]
    protected Button _Btn;
    [SerializeField]
    private Image _AtkNumBg;
    [SerializeField]
    private Image _FeedTextBg;
    [SerializeField]
    private Image _SpeedNumBg;

    /// <summary>
    /// Set by SetOnClickCb; while it is null, OnClicked opens the tips page instead.
    /// </summary>
    private Action<CmtCardScript> mOnClick;

    /// <summary>
    /// Level-up effect instance, created on the first ShowLvUpEff call and reused after that.
    /// </summary>
    private GameObject mEff;

    protected static readonly float Width = 347;
    protected static readonly float Height = 450;
    protected static readonly float OneRowMaxScale = 0.5f;

    /// <summary>
    /// The level number is appended, e.g. level 3 loads Textures/CardLevel/CardLevel_LV3.
    /// </summary>
    protected static readonly string CARD_LEVEL_IMAGE_PATH = "Textures/CardLevel/CardLevel_LV";
    protected static readonly string CARD_IMAGE_PATH = "Textures/Cards/";
    protected static readonly string CARD_LVUPEFF_PATH = "Spine/cardLvUpEff";

    public int CardId { get; private set; }
    public CardInfo CardInfo { get; private set; }
    public int CardLv { get; private set; }

    public void SetOnClickCb(Action<CmtCardScript> cb)
    {
        mOnClick = cb;
    }

    /// <summary>
    /// Must run before Refresh or OnClicked, since both read CardInfo. The default level of 1 shows
    /// no level image.
    /// </summary>
    public void SetData(int tid, int cardLv = 1)
    {
        CardId = tid;
        CardInfo = Singleton<CardCfgCollection>.Instance.GetCardInfo(CardId);
        CardLv = cardLv;
        Refresh();
    }

    public void Refresh()
    {
        // Badge and level image start hidden and the name shown on each refresh so a reused card
        // does not keep the previous state.
        _ZhuanShuGo.SetActive(false);
        _LevelImage.gameObject.SetActive(false);
        _Name.gameObject.SetActive(true);

        Sprite cardImg = null;

        switch (CardInfo.CardType)
        {
            case CardType.FeedCard:
                var feedCardInfo = CardInfo as FeedCardInfo;
                // The effect text comes from the per-level row, while speed comes from the base
                // card info.
                var feedlvInfo = Singleton<FeedCardLvCfgCollection>.Instance.GetFeedCardlvInfo(CardInfo.CardId, CardLv);
                _LeftText.text = feedlvInfo.EffectDesc;
                _RightText.text = feedCardInfo.Speed.ToString();
                cardImg = Resources.Load<Sprite>(CARD_IMAGE_PATH + CardInfo.Icon);
                _Name.text = feedCardInfo.Name;

                _AtkNumBg.gameObject.SetActive(false);
                _FeedTextBg.gameObject.SetActive(true);
                _SpeedNumBg.gameObject.SetActive(true);
                break;
            case CardType.EquipCard:
                var equipCardInfo = CardInfo as EquipCardInfo;
                // Attack, icon and name come from the per-level row, so the picture and name can
                // change with level.
                var equipCardLvInfo = Singleton<EquipCardLvCfgCollection>.Instance.GetEquipCardlvInfo(CardInfo.CardId, CardLv);
                _LeftText.text = equipCardLvInfo.EquipAbility.Att.ToString();
                _RightText.text = equipCardInfo.Speed.ToString();
                cardImg = Resources.Load<Sprite>(CARD_IMAGE_PATH + equipCardLvInfo.Icon);
                _Name.text = equipCardLvInfo.Name;

                // The badge is shown only when BelongChaId is nonzero.
                _ZhuanShuGo.SetActive(equipCardInfo.BelongChaId != 0);

                _AtkNumBg.gameObject.SetActive(true);
                _FeedTextBg.gameObject.SetActive(false);
                _SpeedNumBg.gameObject.SetActive(true);
                break;
            // Any other card type shows only the picture: both texts are blanked, and the name and
            // number backgrounds are hidden.
            default:
                _LeftText.text = string.Empty;
                _RightText.text = string.Empty;
                cardImg = Resources.Load<Sprite>(CARD_IMAGE_PATH + CardInfo.Icon);

                _Name.gameObject.SetActive(false);
                _AtkNumBg.gameObject.SetActive(false);
                _FeedTextBg.gameObject.SetActive(false);
                _SpeedNumBg.gameObject.SetActive(false);
                break;
        }

        _Picture.sprite = cardImg;

        // Level 1 leaves the level image hidden from the reset above. Any other level loads its
        // sprite, e.g. level 2 loads CardLevel_LV2.
        if (CardLv != 1)
        {
            _LevelImage.sprite = Resources.Load<Sprite>(CARD_LEVEL_IMAGE_PATH + CardLv);
            _LevelImage.gameObject.SetActive(true);
        }

        // The GameObject is renamed after the card id, e.g. id 1005 gives Card_1005.
        name = "Card_" + CardId;
    }

    public void OnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (mOnClick != null)
        {
            mOnClick(this);
        }
        else
        {
            // The serialized tips prefab is instantiated under the top page root and bound to this
            // card, with the level-up button hidden.
            var tipsInst = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<CmtCardTips>(_CmtCardTips.gameObject, false);
            tipsInst.SetSource(this, false);
        }
    }

    public void ShowLvUpEff()
    {
        if (mEff == null)
        {
            mEff = this.transform.AddChildFromPrefab(Resources.Load<GameObject>(CARD_LVUPEFF_PATH), false);
        }

        // Switching the effect off and then on again restarts it even when it is already active.
        mEff.gameObject.SetActive(false);
        mEff.gameObject.SetActive(true);

        // Each skeleton restarts its current animation on track 0 without looping, so the effect
        // plays once per call.
        var skeletons = mEff.GetComponentsInChildren<SkeletonAnimation>();
        foreach (var skeleton in skeletons)
        {
            string animationName = skeleton.AnimationName;
            skeleton.state.ClearTracks();
            skeleton.state.SetAnimation(0, animationName, false);
        }
    }
}
