/*
 * Drives one pooled building's visuals: creation, delayed or immediate return to
 * GameObjectPoolManager, burning, instant show and hide, facing turns between map areas, and work
 * animation. Create stores the model and a callback that OnCreateFinish runs before idling. Every
 * callback field is cleared after it fires, so a repeated finish event does not rerun it. Pooling
 * is keyed by BuildingCfg.ClassName, so Create must run before any Destroy or InitDirection.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Server.Common;
using MapTpl;
using System;
using System.Collections;
using UnityEngine;

class BuildingView : MonoBehaviour
{
    [SerializeField]
    public GameObject _BuildingGo;
    /// <summary>
    /// Read in Start and null when the object has no Animator; Idle and Work then skip the
    /// animation.
    /// </summary>
    Animator _Animator;

    BuildingModel mBuildingModel;
    Action mCreateCb;
    Action mDestroyCb;
    Action mChangeDirectionCb;
    void Start()
    {
        _Animator = GetComponent<Animator>();
    }

    public void Create(BuildingModel buildingModel, Action cb)
    {
        mBuildingModel = buildingModel;
        mCreateCb = cb;
    }

    public void OnCreateFinish()
    {
        if(mCreateCb != null)
        {
            mCreateCb();
            mCreateCb = null;
        }
        Idle();
    }

    /// <summary>
    /// Immediate mode pools the view at once and ignores cb. Otherwise cb runs about one second
    /// later through DelayDestroy.
    /// </summary>
    public void Destroy(bool isImmediately, Action cb)
    {
        if (isImmediately)
        {
            GameObjectPoolManager.Instance.StoreBuilding(mBuildingModel.BuildingCfg.ClassName, this);
        }
        else
        {
            mDestroyCb = cb;
            StartCoroutine(DelayDestroy());
        }
    }


    /// <summary>
    /// After 0.5 s the model is hidden. After another 0.5 s DelayExecuteCb shows it again, runs the
    /// destroy callback once and pools this view, so a reused view starts with its model active.
    /// </summary>
    IEnumerator DelayDestroy()
    {
        yield return new WaitForSeconds(0.5f);
        _BuildingGo.SetActive(false);
        StartCoroutine(DelayExecuteCb());
    }

    IEnumerator DelayExecuteCb()
    {
        yield return new WaitForSeconds(0.5f);
        _BuildingGo.SetActive(true);
        if (mDestroyCb != null)
        {
            mDestroyCb();
            mDestroyCb = null;
        }
        GameObjectPoolManager.Instance.StoreBuilding(mBuildingModel.BuildingCfg.ClassName, this);
    }

    public void BurnBuilding(Action cb)
    {
        // cb waits for the fire effect to finish, and the view is then pooled at once; the burn
        // sound starts immediately.
        EffectManager.Instance.PlayByEffectId(transform, Vector3.zero, ClientEffect.DestroyBuildingFire, () =>
        {
            if(cb != null)
            {
                cb();
            }
            Destroy(true, null);
        });
        AudioManager.Instance.PlaySound("BurnBuilding", transform);
    }

    public void ShowBuilding()
    {
        // Zero-time rescales, not activation: 1 shows the building and 0.01 hides it.
        Hashtable param = new Hashtable();
        param.Add("time", 0);
        param.Add("easeType", iTween.EaseType.linear);
        param.Add("scale", new Vector3(1, 1, 1));
        iTween.ScaleTo(gameObject, param);
    }

    public void HideBuilding()
    {
        Hashtable param = new Hashtable();
        param.Add("time", 0);
        param.Add("easeType", iTween.EaseType.linear);
        param.Add("scale", new Vector3(0.01f, 0.01f, 0.01f));
        iTween.ScaleTo(gameObject, param);
    }
    /// <summary>
    /// Turns the model over 2 s toward the next area using the config X and Z. With equal X it is
    /// 90 if the next Z is smaller, else -90; with equal Z it is 180 if the next X is smaller, else
    /// 0; otherwise it is 0. For example, X 4 Z 5 to X 4 Z 2 gives 90. cb runs from
    /// ChangeDirectionEnd.
    /// </summary>
    public void ChangeDirection(string areaId,string newNextAreaId, Action cb)
    {
        mChangeDirectionCb = cb;
        var area = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(areaId).GetCfg();
        var newNextArea = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(newNextAreaId).GetCfg();
        float y = 0;
        if (area.X == newNextArea.X)
        {
            if (area.Z > newNextArea.Z)
            {
                y = 90;
            }
            else
            {
                y = -90;
            }
        }
        else if (area.Z == newNextArea.Z)
        {
            if (area.X > newNextArea.X)
            {
                y = 180;
            }
            else
            {
                y = 0;
            }
        }
        Hashtable param = new Hashtable();
        param.Add("oncomplete", "ChangeDirectionEnd");
        param.Add("oncompletetarget", gameObject);
        param.Add("y", y);
        param.Add("time", 2);

        iTween.RotateTo(_BuildingGo, param);
    }

    public void ChangeDirectionEnd()
    {
        if(mChangeDirectionCb != null)
        {
            mChangeDirectionCb();
            mChangeDirectionCb = null;
        }
    }

    /// <summary>
    /// Applies the same angle rule instantly toward NextAreaId, only for DirectionBuilding and
    /// AutoDirectionBuilding.
    /// </summary>
    public void InitDirection(string areaId)
    {
        if (mBuildingModel.BuildingCfg.ClassName == "DirectionBuilding" || mBuildingModel.BuildingCfg.ClassName == "AutoDirectionBuilding")
        {
            var area = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(areaId).GetCfg();
            var newNextArea = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(mBuildingModel.NextAreaId).GetCfg();
            float y = 0;
            if (area.X == newNextArea.X)
            {
                if (area.Z > newNextArea.Z)
                {
                    y = 90;
                }
                else
                {
                    y = -90;
                }
            }
            else if (area.Z == newNextArea.Z)
            {
                if (area.X > newNextArea.X)
                {
                    y = 180;
                }
                else
                {
                    y = 0;
                }
            }
            Hashtable param = new Hashtable();
            param.Add("y", y);
            param.Add("time", 0);
            iTween.RotateTo(_BuildingGo, param);
        }
    }

    void Idle()
    {
        if(_Animator != null)
        {
            _Animator.SetBool("Idle", true);
        }       
    }

    // 个别建筑做动画
    public void Work()
    {
        if(_Animator != null)
        {
            _Animator.SetTrigger("Work");
        }

        // SkipBuilding also plays the tanhuang sound at this building.
        if(mBuildingModel.BuildingCfg.ClassName == "SkipBuilding")
        {
           AudioManager.Instance.PlaySound("tanhuang", this.transform);
        }
    }

    public void OnWorkFinish()
    {
        Idle();
    }
}
