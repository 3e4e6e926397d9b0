/*
 * Drives one home building's visuals from its model. Create stores the model and callback, scales
 * the body to the level's ScaleFactor and places the head collect UI at the same scale. It can
 * also trigger the create animation and schedule a delayed collect check. Upgrade tweens the body
 * to the new level's scale over 2 seconds; iTween then calls UpgradeComplete, which runs the
 * stored callback once and checks collect state again. OnHomeCreateFinish and OnWorkFinish return
 * the animator to Idle. Awake must run before any scaling, because every head placement multiplies
 * the height it records.
 */
using System.Collections;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Server.Common;
using UnityEngine;

internal class HomeBuildingView : MonoBehaviour
{
    [SerializeField] /// 身体
    private Transform _Body;
    [SerializeField] /// 头部 UI界面
    private HomeBuildingCanvas _Head;
       
    private Animator mAnimator;
    private HomeBuildingModel mBuildingModel;
    /// <summary>
    /// Head height at scale 1. Each placement multiplies it by the level scale, e.g. an original Y
    /// of 2 and a scale of 1.5 put the head at 3, so the head rises with the body.
    /// </summary>
    private float mHeadOriginalY;
    private System.Action mDestroyCb;
    private System.Action mCreateCb;
    private System.Action mUpgardeCb;

    /// <summary>
    /// 获得Animator控件；记录头部UI的原始高度，并隐藏头部UI
    /// </summary>
    private void Awake()
    {
        this.mAnimator = base.GetComponent<Animator>();
        if (this._Head != null)
        {
            /// mHeadOriginalY：记录_Head游戏物体的原始高度 
            this.mHeadOriginalY = this._Head.transform.localPosition.y;
            // The head stays hidden until SetCollectAble(true) is called, usually by the delayed
            // CheckCollect.
            this._Head.gameObject.SetActive(false);
        }
    }
    
    /// <summary>
    /// 创建建筑物
    /// </summary>
    /// <param name="buildingModel">建筑物数据</param>
    /// <param name="isDoCreate">是否播放建筑物创建动画</param>
    /// <param name="cb">回调函数，播放完建筑物创建动画之后的动作</param>
    /// <param name="mIsCheckCollect">是否检查并显示收集状态</param>
    public void Create(HomeBuildingModel buildingModel, bool isDoCreate, System.Action cb, bool mIsCheckCollect)
    {
        this.mBuildingModel = buildingModel;
        this.mCreateCb = cb;
        HometownBuildingInfo cfg = buildingModel.Cfg;
        /// 等级数值
        // HometownBuildingLvInfo（建筑物_等级信息类）：GetLvInfo：创建建筑物时获得对应等级信息数据
        HometownBuildingLvInfo lvInfo = HometownBuildingLvCfgCollection.Instance.GetLvInfo(this.mBuildingModel.Cfg.Id, this.mBuildingModel.Level);
        float scale = lvInfo.ScaleFactor;
        
        // When CanCreate is false, only the model and callback are stored: the body is not scaled,
        // no animation plays and no collect check is scheduled.
        if (cfg.CanCreate)
        {
            this._Body.localScale = new Vector3(scale, scale, scale);
            // The head is configured only for buildings whose config has a non-zero CollectTid.
            if (this._Head != null && this.mBuildingModel.Cfg.CollectTid != 0)
            {
                this._Head.SetData(this.mBuildingModel.Cfg.CollectTid);
                this._Head.transform.localPosition = new Vector3(0f, scale * this.mHeadOriginalY, 0f);
            }
            if (isDoCreate)
            {
                // DoCreate：播放建筑物创建动画方法
                this.DoCreate();
            }

            if (mIsCheckCollect)
            {
                base.StartCoroutine(this.CheckCollect());
            }
        }
    }
    
    /// <summary>
    /// 延时检查并显示收集状态
    /// </summary>
    private IEnumerator CheckCollect()
    {
        yield return new WaitForSeconds(2f);
        if (this.mBuildingModel != null)
        {
            TimeSvc instance = TimeSvc.Instance;
            // Visibility is evaluated once per check, 2 seconds after the call, using the model's
            // rule at TimeSvc's current time; it is not polled afterwards.
            this.SetCollectAble(this.mBuildingModel.IsCanCollect(instance.Now()));
        }
    }
    
    /// <summary>
    /// 显示或隐藏头部收集UI
    /// </summary>
    public void SetCollectAble(bool able)
    {
        if (this._Head != null)
        {
            this._Head.gameObject.SetActive(able);
        }
    }

    /// <summary>
    /// 返回头部UI的屏幕坐标
    /// </summary>
    public Vector3 GetHeadPos()
    {
        Vector3 headPos = Vector3.zero;
        if (this._Head != null)
        {
            // Converts through Camera.main to screen coordinates. Without a head, the result is
            // Vector3.zero.
            headPos = Camera.main.WorldToScreenPoint(this._Head.transform.position);
        }
        return headPos;
    }
    
    /// <summary>
    /// 立即缩放到升级后的大小
    /// </summary>
    public void UpgradeImmediate(float scaleFactor)
    {
        // A 0.1-second tween with no oncomplete, so no upgrade callback runs and no collect check
        // follows.
        Hashtable args = new Hashtable();
        args.Add("time", 0.1f);
        args.Add("easeType", iTween.EaseType.linear);
        args.Add("scale", new Vector3(scaleFactor, scaleFactor, scaleFactor));
        iTween.ScaleTo(this._Body.gameObject, args);
        this._Head.transform.localPosition = new Vector3(0f, scaleFactor * this.mHeadOriginalY, 0f);
    }
    
    /// <summary>
    /// 升级：缩放到新等级的大小
    /// </summary>
    /// <param name="buildingModel"></param>
    /// <param name="cb"></param> ///回调函数
    public void Upgrade(HomeBuildingModel buildingModel, System.Action cb)
    {
        Debug.Log(string.Format("head scale is {0}", this._Head.transform.localPosition.y));
        this.mUpgardeCb = cb;
        HometownBuildingLvInfo lvInfo = HometownBuildingLvCfgCollection.Instance.GetLvInfo(buildingModel.Cfg.Id, buildingModel.Level);
        float scaleFactor = lvInfo.ScaleFactor;
        this.mBuildingModel = buildingModel;
        Hashtable args = new Hashtable();
        args.Add("time", 2);
        args.Add("easeType", iTween.EaseType.linear);
        args.Add("scale", new Vector3(scaleFactor, scaleFactor, scaleFactor));
        // iTween finds UpgradeComplete by this name on the oncompletetarget object, so renaming
        // that method silently drops the callback.
        args.Add("oncomplete", "UpgradeComplete");
        args.Add("oncompletetarget", base.gameObject);
        iTween.ScaleTo(this._Body.gameObject, args);
        // The head jumps to its final height at once, while the body takes 2 seconds to reach its
        // scale.
        this._Head.transform.localPosition = new Vector3(0f, scaleFactor * this.mHeadOriginalY, 0f);
    }
    /// <summary>
    /// The callback is cleared after it runs, so each Upgrade fires it at most once.
    /// </summary>
    private void UpgradeComplete()
    {
        if (this.mUpgardeCb != null)
        {
            this.mUpgardeCb();
            this.mUpgardeCb = null;
        }
        base.StartCoroutine(this.CheckCollect());
    }

    /// <summary>
    /// 输入参数没用到
    /// </summary>
    /// <param name="isImmediately"></param>
    /// <param name="cb"></param> ///回调值
    public void Destroy(bool isImmediately, System.Action cb )
    {
        if (isImmediately)
        {
        }
    }

    /// <summary>
    /// 显示建筑物
    /// </summary>
    public void ShowBuilding()
    {
        Hashtable args = new Hashtable();
        args.Add("time", 0);
        args.Add("easeType", iTween.EaseType.linear);
        args.Add("scale", new Vector3(1f, 1f, 1f));
        iTween.ScaleTo(base.gameObject, args);
    }

    /// <summary>
    /// 隐藏建筑物
    /// </summary>
    public void HideBuilding()
    {
        Hashtable args = new Hashtable();
        args.Add("time", 0);
        args.Add("easeType", iTween.EaseType.linear);
        // The object shrinks to 0.01 instead of being deactivated, so its coroutines and animator
        // keep running; ShowBuilding restores scale 1 with a zero-time tween.
        args.Add("scale", new Vector3(0.01f, 0.01f, 0.01f));
        iTween.ScaleTo(base.gameObject, args);
    }
    
    /// <summary>
    /// 播放建筑物创建动画
    /// </summary>
    private void DoCreate()
    {
        if (this.mAnimator != null)
        {
            this.mAnimator.SetTrigger("HomeCreate");
        }
    }

    /// <summary>
    /// Runs the create callback once and clears it, returns to Idle, then dispatches
    /// CreateBuildingAnimation with the config Id. This needs mBuildingModel, so Create must have
    /// been called first.
    /// </summary>
    public void OnHomeCreateFinish()
    {
        if (this.mCreateCb != null)
        {
            this.mCreateCb();
            this.mCreateCb = null;
        }
        this.DoIdle();
        HomeNotificationCenter.Instance.Dispatch(
            EHomeEventId.CreateBuildingAnimation, new CreateBuildingAnimationEventData
            {
                BuildingId = this.mBuildingModel.Cfg.Id
            });
    }
    
    /// <summary>
    /// 建筑物动画播放完毕，重置为最初状态
    /// </summary>
    private void DoIdle()
    {
        if (this.mAnimator != null)///播放动画
        {
            this.mAnimator.SetTrigger("Idle");
        }
    }
    
    /// <summary>
    /// 播放工作动画和音效
    /// </summary>
    public void DoWork()
    {
        if (this.mAnimator != null)///播放动画
        {
            this.mAnimator.SetTrigger("Work");
        }
        // The sound plays at this transform even when there is no Animator.
        AudioManager.Instance.PlaySound("tanhuang", base.transform);
    }

    public void OnWorkFinish()
    {
        this.DoIdle();
    }
}

public class BuildingCollectInfo
{
    public int CollectTid { get; set; }

    public int Cnt { get; set; }

    public Vector3 SrcPos { get; set; }
}
