/*
 * Holds one 3D character model under this transform. Init destroys any current model, spawns a new
 * one for the character id and sets it up with the character's info and optional custom part
 * skins. Refresh, Idle, Walk and PlayShowAnims forward to the current model and return early while
 * there is none.
 */
using System.Collections.Generic;
using UnityEngine;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Server.Common;
using Acme.Client.Svc;

public class Pivot_3DChaScript : MonoBehaviour
{
    ChaFbx mChaFbx;

    /// <summary>
    /// A height of 2 with the center 1 unit up puts the capsule's bottom at the pivot: 1 minus half
    /// of 2 is 0.
    /// </summary>
    void Awake()
    {
        var capsuleCollider = GetComponent<CapsuleCollider>();
        capsuleCollider.height = 2f;
        capsuleCollider.radius = 0.8f;
        capsuleCollider.center = new Vector3(0, 1f, 0);
    }

    public GameObject Init(CharacterEntity chaEntity)
    {
        // The entity overload passes the entity's info together with the custom skins it is
        // currently showing.
        return Init(chaEntity.ChaInfo, chaEntity.GetShowingCustomSmrs());
    }
    public GameObject Init(ChaInfo chaInfo, Dictionary<EChaPart, PartSmrItemInfo> customSmrMap = null)
    {        
        // Clear runs first, so calling Init again replaces the model rather than adding a second
        // one.
        Clear();
        mChaFbx = Singleton<HelpSvc>.Instance.AddChaFbx(chaInfo.ChaId, this.transform);
        mChaFbx.Init(chaInfo, customSmrMap);

        return mChaFbx.gameObject;
    }

    public void Refresh(CharacterEntity chaEntity)
    {
        if (null == mChaFbx)
        {
            return;
        }

        mChaFbx.Init(chaEntity);
    }

    public void Refresh(ChaInfo chaInfo, Dictionary<EChaPart, PartSmrItemInfo> partSmrMap = null)
    {
        if (null == mChaFbx)
        {
            return;
        }

        mChaFbx.Init(chaInfo, partSmrMap);
    }

    public void Idle()
    {
        if (null == mChaFbx)
        {
            return;
        }
        mChaFbx.Idle();
    }

    public void Walk()
    {
        if (null == mChaFbx)
        {
            return;
        }
        mChaFbx.CmtWalk();
    }

    public void Clear()
    {
        if (null != mChaFbx)
        {
            // DestroyImmediate removes the model at once instead of at the end of the frame,
            // before Init adds the replacement.
            DestroyImmediate(mChaFbx.gameObject);
        }

    }

    public void PlayShowAnims(bool att =false)
    {
        if (null == mChaFbx)
        {
            return;
        }

        mChaFbx.PlayShowAnims(att);
    }
}
