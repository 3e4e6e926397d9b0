using System;
using Acme.Client.Entities;
using Acme.Client.Svc;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 头像组件: a player's head with its VIP frame and level (prefab Prefabs/Pub/Head/HeadComp,
/// added by HelpSvc.AddHead). The setters return the component so calls chain.
/// </summary>
public class HeadCompScript : MonoBehaviour
{
    [SerializeField]
    private Image _HeadImage;
    [SerializeField]
    private Image _VipFrameImage;
    [SerializeField]
    private Text _LvText;
    [SerializeField]
    private GameObject _LoadingGo;

    private PlayerEntity mPlayer;
    private Action<PlayerEntity> mCb;

    public HeadCompScript SetHead(int headId)
    {
        _HeadImage.sprite = HelpSvc.Instance.GetHeadIcon(headId);
        return this;
    }

    public HeadCompScript SetHead(Sprite head)
    {
        _HeadImage.sprite = head;
        return this;
    }

    /// <summary>
    /// Shows the player's head and VIP frame; the player is what the click callback receives.
    /// </summary>
    public HeadCompScript SetHead(PlayerEntity player)
    {
        mPlayer = player;
        _VipFrameImage.sprite = HelpSvc.Instance.GetVipFrame(player.VipLv);
        return SetHead(player.HeadId);
    }

    /// <summary>
    /// Shows the level of the player given to SetHead.
    /// </summary>
    public HeadCompScript SetLv()
    {
        return SetLv(mPlayer.PlayerLv);
    }

    /// <summary>
    /// null hides the level.
    /// </summary>
    public HeadCompScript SetLv(int? lv)
    {
        _LvText.gameObject.SetActive(lv.HasValue);
        _LvText.text = lv.HasValue ? "Lv." + lv.Value : string.Empty;
        return this;
    }

    public HeadCompScript SetCb(Action<PlayerEntity> cb)
    {
        mCb = cb;
        return this;
    }

    /// <summary>
    /// While loading (e.g. an empty or matching seat) the head is replaced by the loading mark.
    /// </summary>
    public void SetLoading(bool isLoading)
    {
        _LoadingGo.SetActive(isLoading);
        _HeadImage.gameObject.SetActive(!isLoading);
    }

    public void SetGray(bool isGray)
    {
        _HeadImage.SetGray(isGray);
    }

    public void OnBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (mCb != null)
        {
            mCb(mPlayer);
        }
    }
}
