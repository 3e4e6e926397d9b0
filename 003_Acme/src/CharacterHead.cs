/*
 * Reusable character head widget. SetData fills the camp, quality and head images from the
 * character config row and stores an optional click callback. OnBtnClicked plays the click sound
 * and then invokes that callback with the stored id.
 */
using UnityEngine;
using Acme.Client.Svc;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;

public class CharacterHead : MonoBehaviour
{
    [SerializeField]
    public Image _HeadImage;
    [SerializeField]
    public Image _LevelImage;
    [SerializeField]
    public Image _CampImage;
    //图标
    [SerializeField]
    public Image _QualityImage;
    [SerializeField]
    public Text _LevelText;
    private System.Action<int> mCb;
    private int mChaId;

    public void SetData(int chaId, int lv = 0, System.Action<int> cb = null)
    {
        mChaId = chaId;
        mCb = cb;

        var characterCfg = CharacterCfgCollection.Instance.GetCfgRow(mChaId);

        _CampImage.sprite = HelpSvc.Instance.GetImg_League(characterCfg.League);
        _QualityImage.sprite = HelpSvc.Instance.GetQualityImg(characterCfg.Quality);
        _HeadImage.sprite = HelpSvc.Instance.GetImg_ChaHead(characterCfg.HeadIcon);
        SetLv(lv);
    }

    public void SetLv(int lv)
    {
        string lvStr = string.Empty;
        // A level of 0 shows no text, which is what SetData passes when no level is given.
        if (lv != 0)
        {
            lvStr = "Lv." + lv;
        }
        _LevelText.text = lvStr;
        // The frame tier follows the level: below 15 is tier 1, 15 to 29 is tier 2, and 30 or more
        // is tier 3. For example, level 20 shows "Lv.20" with tier 2, and level 0 still gets tier
        // 1.
        int tier = 1;
        if(lv < 15)
        {
            tier = 1;
        }
        else if (lv < 30)
        {
            tier = 2;
        }
        else
        {
            tier = 3;
        }

        _LevelImage.sprite = HelpSvc.Instance.GetImg_ChaLv(tier);
    }

    public int GetCharacterId()
    {
        return mChaId;
    }

    public void OnBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // The callback is optional; a head set up without one only plays the sound on click.
        mCb?.Invoke(mChaId);
    }

    public void SetGray(bool gray = true)
    {
        _HeadImage.SetGray(gray);
    }
}
