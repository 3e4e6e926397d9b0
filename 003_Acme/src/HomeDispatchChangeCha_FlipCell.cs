/*
 * Shows one character in the dispatch picker: a head icon, the name, the BingLi value and an
 * overlay for the dispatch state. The owning controller sets the state through ChangeStatus, which
 * writes it onto the shared CharacterEntity and redraws the cell. A click passes the character id
 * to the callback given in SetData.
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

public class HomeDispatchChangeCha_FlipCell : MonoBehaviour
{
    [SerializeField]
    Text _NameText;
    [SerializeField]
    Transform _Content;
    [SerializeField]
    Text _CntText;
    [SerializeField]
    CharacterHead _CharacterHead;
    [SerializeField]
    Image _DispatchingImage;
    [SerializeField]
    Image _NotClickImage;

    CharacterEntity mEntity;
    Action<int> mCb;

    public void SetData(CharacterEntity entity, Action<int> cb)
    {
        mEntity = entity;
        mCb = cb;
        Init();
    }

    public int GetChaId()
    {
        return mEntity.ChaId;
    }

    /// <summary>
    /// Each call adds a new CharacterHead instance under _Content; earlier ones are not removed
    /// here.
    /// </summary>
    void Init()
    {
        CharacterHead ch = UnityEngine.Object.Instantiate(_CharacterHead);
        ch.transform.SetParent(_Content, false);
        ch.SetData(mEntity.ChaId, mEntity.ChaLv, null);

        _NameText.text = mEntity.ChaInfo.Name;

        int bingLi = mEntity.CalculateBingLi();
        _CntText.text = bingLi.ToString();

        Refresh();
    }

    /// <summary>
    /// CanClick hides both overlays, Dispatching shows the dispatching image, and CanNotClick shows
    /// the not-clickable image. Any other value leaves the overlays as they were.
    /// </summary>
    public void Refresh()
    {
        switch (mEntity.DispatchStatus)
        {
            case EDispatchCharacterStatus.CanDispatch_CanClick:
                _NotClickImage.gameObject.SetActive(false);
                _DispatchingImage.gameObject.SetActive(false);
                break;
            case EDispatchCharacterStatus.Dispatching:
                _NotClickImage.gameObject.SetActive(false);
                _DispatchingImage.gameObject.SetActive(true);
                break;
            case EDispatchCharacterStatus.CanDispatch_CanNotClick:
                _DispatchingImage.gameObject.SetActive(false);
                _NotClickImage.gameObject.SetActive(true);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Changes the CharacterEntity object itself, so its DispatchStatus carries the new value to
    /// anything else holding that entity.
    /// </summary>
    public void ChangeStatus(EDispatchCharacterStatus status)
    {
        mEntity.DispatchStatus = status;
        Refresh();
    }

    /// <summary>
    /// The cell does not change its own state on a click; the callback owner decides it and calls
    /// ChangeStatus.
    /// </summary>
    public void OnBtnClicked()
    {
        Debug.Log("character entity id:" + mEntity.ChaId);
        if (mCb != null)
        {
            mCb(mEntity.ChaId);
        }
    }
}
