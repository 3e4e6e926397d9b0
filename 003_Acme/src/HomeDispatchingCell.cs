/*
 * One dispatch slot that holds an optional character and a tap callback, showing a character head
 * when filled and an add image when empty.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

public class HomeDispatchingCell : MonoBehaviour {
    [SerializeField]
    private Transform _Content;
    [SerializeField]
    private CharacterHead _CharacterHead;
    [SerializeField]
    private Image _AddImage;

    /// <summary>
    /// Null means the slot is empty; the page reads it back through GetCharEntity.
    /// </summary>
    private CharacterEntity mEntity;

    private Action mCb;

    public void SetData(CharacterEntity entity, Action cb)
    {
        this.mEntity = entity;

        this.mCb = cb;

        // Clears the content area first, so each call rebuilds the slot from scratch.
        Singleton<HelpSvc>.Instance.DestroyChildren(this._Content);
        if (this.mEntity == null)
        {
            this._AddImage.gameObject.SetActive(true);
        }
        else
        {
            this._AddImage.gameObject.SetActive(false);
            // The head is a clone of the serialized template, parented without keeping its world
            // position.
            CharacterHead chaHead = GameObject.Instantiate(this._CharacterHead);
            chaHead.transform.SetParent(this._Content, false);
            chaHead.SetData(this.mEntity.ChaId, this.mEntity.ChaLv);
        }
    }
    /// <summary>
    /// Forwards the tap to the callback from the last SetData, if there is one.
    /// </summary>
    public void OnChangeBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (this.mCb != null)
        {
            this.mCb();
        }
        Debug.Log("HomeDispatchingCell");
    }
    public CharacterEntity GetCharEntity()
    {
        return this.mEntity;
    }
}
