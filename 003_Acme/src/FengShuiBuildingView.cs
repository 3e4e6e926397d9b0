using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Rich;

/// <summary>
/// Pooled view for a single feng shui building. Animation events drive the creation callback, and
/// destroying it returns the view to the pool.
/// </summary>
internal class FengShuiBuildingView : MonoBehaviour
{
    /// <summary>
    /// GameObject que armazena a coisa do prédio de Feng Shui
    /// </summary>
    [SerializeField]
    public GameObject _BuildingGo;
    
    /// <summary>
    /// Animator da animação do prédio
    /// </summary>
    Animator _Animator;
    /// <summary>
    /// Model do prédio de Feng Shui
    /// </summary>
    FSBuildingModel mFsBuildingModel;
    System.Action mCreateCb;
    System.Action mDestroyCb;
    // Use this for initialization
    void Start()
    {
        _Animator = GetComponent<Animator>();
    }

    /// <summary>
    /// Cria o prédio de Feng Shui
    /// </summary>
    /// <param name="buildingModel">Model do prédio de Feng Shui</param>
    /// <param name="cb">Callback para tomar ações depois que o prédio for criado</param>
    public void Create(FSBuildingModel buildingModel, System.Action cb)
    {
        mFsBuildingModel = buildingModel;
        // The callback is held until the creation animation calls OnCreateFinish.
        mCreateCb = cb;
    }
    /// <summary>
    /// Método chamado na animação quando a criação do prédio estiver completa
    /// </summary>
    public void OnCreateFinish()
    {
        // The callback runs at most once and is then cleared, so a second animation event does not
        // call it again.
        if (mCreateCb != null)
        {
            mCreateCb();
            mCreateCb = null;
        }
        Idle();
    }
    /// <summary>
    /// Destroi o prédio de Feng Shui
    /// </summary>
    /// <param name="isImmediately">Indica se o prédio será destruído instantaneamente</param>
    /// <param name="cb">Callback para tomar ações depois que o prédio for destruído</param>
    public void Destroy(bool isImmediately, System.Action cb)
    {
        // Immediate destruction skips the callback; only the delayed path invokes cb.
        if (isImmediately)
        {
            GameObjectPoolManager.Instance.StoreFsBuilding(mFsBuildingModel.FSBuildingCfg.ClassName, this);
        }
        else
        {
            mDestroyCb = cb;
            StartCoroutine(DelayDestroy());
        }
    }
    /// <summary>
    /// Destroi o prédio de Feng Shui após um atraso
    /// </summary>
    IEnumerator DelayDestroy()
    {
        // The fixed 2.1 second delay lets the removal play out before the callback runs and the
        // view returns to the pool.
        yield return new WaitForSeconds(2.1f);
        if (mDestroyCb != null)
        {
            mDestroyCb();
            mDestroyCb = null;
        }
        GameObjectPoolManager.Instance.StoreFsBuilding(mFsBuildingModel.FSBuildingCfg.ClassName, this);
    }
    private void Idle()
    {
        _Animator.SetBool("Idle", true);
    }
}
