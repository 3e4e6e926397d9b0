/*
 * Base card view. SetData stores a CardModel and fills the picture, name, left and right numbers,
 * badges and level image from the card's config and level info, with the layout chosen by card
 * type. Feed cards show an effect text and a speed, equip cards show attack and speed, and every
 * other type shows only the picture. For feed and equip cards the final speed starts at the
 * configured speed, and ResetCardSpeed can move it. ResetEquipCardAtk and SameSpeedAddOneSpeed
 * change only the displayed numbers.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Client.Svc;
using UnityEngine.EventSystems;

using Fight;
using Fight.CheckUseCard;
using Acme.Client.FightModel;
using global::UseCard;

class CardBase : MonoBehaviour
{
    [SerializeField]protected GameObject _Model;
    [SerializeField]protected GameObject _ZhuanShuGo;
    [SerializeField]protected Text _RightText;
    [SerializeField]protected Text _LeftText;
    [SerializeField]protected Image _Picture;
    [SerializeField]protected Image _LevelImage;
    [SerializeField]protected Text _Name;
    [SerializeField]Image _AtkNumBg;
    [SerializeField]Image _FeedTextBg;
    [SerializeField]
    Image _SpeedNumBg;

    /// <summary>
    /// Unscaled card size in layout units. CardUtil multiplies Width by the row scale to space
    /// cards out.
    /// </summary>
    public static readonly float Width = 347f;
    public static readonly float Height = 450f;

    /// <summary>
    /// Resource path prefixes that get a level number or an icon name appended. For example, level
    /// 3 loads Textures/CardLevel/CardLevel_LV3.
    /// </summary>
    public static readonly string CARD_LEVEL_IMAGE_PATH = "Textures/CardLevel/CardLevel_LV";
    public static readonly string CARD_IMAGE_PATH = "Textures/Cards/";


    protected CardModel _CardModel;

    /// <summary>
    /// Needs _CardModel to be set first, which SetData does. The level image is hidden before the
    /// switch and shown again only for levels above 1, so a reused card does not keep an earlier
    /// level badge.
    /// </summary>
    void Init()
    {

        Sprite sprite = null;
        _LevelImage.gameObject.SetActive(false);
        this._Name.gameObject.SetActive(true);
        // Feed cards take their name and icon from the card config, and equip cards take them from
        // the level info. Any other type falls to the default layout, which leaves mFinallySpeed
        // unchanged.
        switch (this._CardModel.CardCfg.CardType)
        {
            case CardType.FeedCard:
                FeedCardInfo feed = this._CardModel.CardCfg as FeedCardInfo;
                FeedCardLvInfo lvInfo_1 = this._CardModel.GetLvInfo() as FeedCardLvInfo;
                this._LeftText.text = lvInfo_1.EffectDesc;
                this._RightText.text = feed.Speed.ToString();
                sprite = Resources.Load<Sprite>(CARD_IMAGE_PATH + this._CardModel.CardCfg.Icon);
                this._Name.text = feed.Name;

                _AtkNumBg.gameObject.SetActive(false);
                _FeedTextBg.gameObject.SetActive(true);
                _SpeedNumBg.gameObject.SetActive(true);
                mFinallySpeed = feed.Speed;
                break;
            case CardType.EquipCard:
                EquipCardInfo equip = this._CardModel.CardCfg as EquipCardInfo;
                EquipCardLvInfo lvInfo_2 = this._CardModel.GetLvInfo() as EquipCardLvInfo;
                this._LeftText.text = lvInfo_2.EquipAbility.Att.ToString();
                this._RightText.text = equip.Speed.ToString();
                sprite = Resources.Load<Sprite>(CARD_IMAGE_PATH + lvInfo_2.Icon);
                this._Name.text = lvInfo_2.Name;

                _AtkNumBg.gameObject.SetActive(true);
                _FeedTextBg.gameObject.SetActive(false);
                _SpeedNumBg.gameObject.SetActive(true);
                mFinallySpeed = equip.Speed;
                break;
            default:
                this._LeftText.text = string.Empty;
                this._RightText.text = string.Empty;
                sprite = Resources.Load<Sprite>(CARD_IMAGE_PATH + this._CardModel.CardCfg.Icon);
                this._Name.gameObject.SetActive(false);
                _AtkNumBg.gameObject.SetActive(false);
                _FeedTextBg.gameObject.SetActive(false);
                _SpeedNumBg.gameObject.SetActive(false);
                break;
        }
            


        this._Picture.sprite = sprite;

        if (_CardModel.Level > 1)
        {
            this._LevelImage.sprite = Resources.Load<Sprite>(CARD_LEVEL_IMAGE_PATH + _CardModel.Level);
            _LevelImage.gameObject.SetActive(true);
        }

        _ZhuanShuGo.SetActive(this._CardModel.IsPrivateCard());

        // Renames the GameObject after the template id, so TplId 12 gives Card_12.
        name = "Card_" + _CardModel.TplId;
    }

    public virtual void SetData(CardModel model)
    {
        this._CardModel = model;
        Init();
    }

    public CardModel GetCardModel()
    {
        return _CardModel;
    }

    /// <summary>
    /// Shows attack plus offset without storing it, and ignores non-equip cards. For example, Att
    /// 10 with offset -3 shows 7 in red, while offset 0 keeps the current text colour.
    /// </summary>
    public void ResetEquipCardAtk(int offset)
    {
        var equip = this._CardModel.GetLvInfo() as EquipCardLvInfo;
        if (equip == null)
        {
            return;
        }

        if(offset > 0)
        {
            _LeftText.color = Color.green;
        }
        else if(offset < 0)
        {
            _LeftText.color = Color.red;
        }
        _LeftText.text = (equip.EquipAbility.Att + offset).ToString();
    }

    int mFinallySpeed;
    /// <summary>
    /// Always starts from the configured speed, so offsets replace each other rather than add up:
    /// base 5 with +2 and then +1 ends at 6. Types other than feed and equip use 0 as the base.
    /// </summary>
    public void ResetCardSpeed(int offset)
    {
        int nowInt = 0;
        switch (this._CardModel.CardCfg.CardType)
        {
            case CardType.FeedCard:
                FeedCardInfo feed = this._CardModel.CardCfg as FeedCardInfo;
                nowInt = feed.Speed;
                break;
            case CardType.EquipCard:
                EquipCardInfo equip = this._CardModel.CardCfg as EquipCardInfo;
                nowInt = equip.Speed;
                break;
        }

        mFinallySpeed = nowInt + offset;

        if (offset > 0)
        {
            _RightText.color = Color.green;
        }
        else if (offset < 0)
        {
            _RightText.color = Color.red;
        }

        this._RightText.text = mFinallySpeed.ToString();
    }



    /// <summary>
    /// Displays one more than the final speed, in green, but does not store it. GetFinallySpeed
    /// still returns the unincremented value, so 7 is shown as 8 and 7 is returned.
    /// </summary>
    public void SameSpeedAddOneSpeed()
    {

        _RightText.color = Color.green;
        this._RightText.text = (mFinallySpeed + 1).ToString();
    }

    public int GetFinallySpeed()
    {
        return mFinallySpeed;
    }


}
