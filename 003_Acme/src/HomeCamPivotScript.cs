using System.Collections;
using UnityEngine;
using Acme;
using AcmeFramework;

/***
 * 新的镜头操作方式中的父物体
 * 这个父物体上查看Y-Z平面，镜头对着父物体，lookat父物体
 * 这么做，是为了缓动的支持
 * */
internal class HomeCamPivotScript : MonoBehaviour
{
    /*退出主城的平视，进入战术的俯视*/
    #region Parameters
    /// <summary>
    /// 镜头物体，是本父物体的子物体
    /// </summary>
    [SerializeField]
    protected Transform mCam;
    /// <summary>
    /// 黑幕图片，现在只有一种纯黑幕Texture2D
    /// </summary>
    [SerializeField]
    public Texture2D BlackScreen;

    /// <summary>
    /// These two fields are not read in this class.
    /// </summary>
    private Vector2 oldPosition1;
    private Vector2 oldPosition2;

    /// <summary>
    /// 当前状态
    /// 初值：平视状态
    /// </summary>
    protected CamPatternStatus _Status = CamPatternStatus.TiltView;

    /// <summary>
    /// 是否第一次执行Update()中的代码
    /// </summary>
    protected bool _IsFirstUpdate = true;
    /// <summary>
    /// 缩放镜头：Zoom() 中镜头高度的上下限
    /// </summary>
    private float _MinLimit = 4; //最近距离  4
    /// <summary>
    /// Zoom clamps the pivot height, and in tilt view also x and -z, to 4..8.
    /// </summary>
    private float _MaxLimit = 8;  //最远距离  8
    /// <summary>
    /// LookDown下镜头的俯视角度
    /// </summary>
    [SerializeField]
    public float LookDownAngleX = 70;

    /// <summary>
    /// 记录程序开始时镜头父物体的初始局部坐标
    /// </summary>
    protected Vector3 _OrgLocPivotPos = new Vector3();
    /// <summary>
    /// 记录程序开始时镜头父物体的初始局部角度
    /// </summary>
    protected Vector3 _OrgLocPivotRot = new Vector3();
    /// <summary>
    /// 记录程序开始时镜头（父物体的子物体）的初始局部角度
    /// </summary>
    protected Vector3 _OrgLocCamRot = new Vector3();
    /// <summary>
    /// 镜头默认视距
    /// </summary>
    private float distance = 10f;
    #endregion

    #region Functions
    /// <summary>
    /// 初始化
    /// 注册事件监听：HomeUI的区域交互开始和区域交互结束
    /// </summary>
    private void Awake()
    {
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.AreaInteractStart, OnAreaInteractStartEvent);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
    }
    /// <summary>
    /// 删除
    /// 移除事件监听：HomeUI的区域交互开始和区域交互结束                                       
    /// </summary>
    private void OnDestroy()
    {
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.AreaInteractStart, OnAreaInteractStartEvent);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
    }

    /// <summary>
    /// 响应事件：HomeUI的区域交互开始    调用ChangeCamStatus()改变镜头状态
    /// </summary>
    private void OnAreaInteractStartEvent(EventBaseData data)
    {
        this.ChangeCamStatus(CamPatternStatus.UpDownView, 0f);
    }

    /// <summary>
    /// 响应事件：HomeUI的区域交互结束      调用ChangeCamStatus()改变镜头状态
    /// </summary>
    private void OnAreaInteractFinishEvent(EventBaseData data)
    {
        this.ChangeCamStatus(CamPatternStatus.TiltView, 0f);
    }

    /// <summary>
    /// 记录镜头父物体局部坐标
    /// 记录镜头父物体局部旋转角度，镜头父物体的子物体局部旋转角度
    /// 然后缩放镜头
    /// </summary>
    protected void Start()
    {
        this._OrgLocPivotPos = base.transform.localPosition;
        this._OrgLocPivotRot = base.transform.localRotation.eulerAngles;
        this._OrgLocCamRot = this.mCam.transform.localRotation.eulerAngles;
        // Start records the originals before zooming so LookReal restores the pose from before
        // this offset, e.g. height 3 plus 5 gives 8.
        this.Zoom(5);
    }

    /// <summary>
    /// 当前镜头状态
    /// </summary>
    public CamPatternStatus Status
    {
        get
        {
            return this._Status;
        }
    }
    /// <summary>
    /// 切换镜头视角
    /// </summary>
    /// <param name="status">目标状态</param>
    /// <param name="time">持续时间</param>
    public void ChangeCamStatus(CamPatternStatus status, float time)
    {
        // Blocks a new switch while UpDowningView or TiltingView is set; since both switches
        // finish synchronously, this only guards re-entry during the calls.
        if ((int)this._Status % 10 > 0)   /// 当前处于过渡状态时直接返回
        {
            return;
        }
        if (status == CamPatternStatus.UpDownView)
        {

            // CtrlMainCameraOverall：控制调出主摄像机方法         执行切换主城和战术界面的切换 SetActive    
            HomeScene curScene = SceneBaseScript.GetCurScene<HomeScene>();
            // The main camera change happens before LookDown here but after LookReal below,
            // keeping the camera swap outside the fade.
            curScene.Get3DManager().CtrlMainCameraOverall();

            // LookDown：主城->战术界面方法
            this.LookDown(time);
        }
        else
        {
            // LookReal：战术界面->主城方法
            this.LookReal(time);

            // CtrlMainCameraRecover：控制恢复主摄像机方法         执行切换主城和战术界面的切换 SetActive    
            HomeScene curScene = SceneBaseScript.GetCurScene<HomeScene>();
            curScene.Get3DManager().CtrlMainCameraRecover();

        }
    }

    /// <summary>
    /// 操作镜头缩放
    /// </summary>
    public void Zoom(float distOffset)
    {
        /// pos：镜头父物体当前的局部坐标
        var pos = base.transform.localPosition;

        var distIncrement = pos.y + distOffset;  //当前高度 + 距离偏移值

        // Clamp example: height 6 with offset 5 gives 11, which is cut to 8.
        if (distIncrement < this._MinLimit)  //MinLimit：最近距离
        {
            distIncrement = this._MinLimit;
        } 
        else if (distIncrement > this._MaxLimit)  //MaxLimit：最远距离
        {
            distIncrement = this._MaxLimit;

        }

        pos.y = distIncrement;
        if (this.Status == CamPatternStatus.TiltView)
        {
            /// 平视时同步x和z
            pos.x = distIncrement;
            pos.z = - distIncrement;

        }
        base.transform.localPosition = pos;  /// 应用：镜头父物体局部坐标
    }

    /// <summary>
    /// 镜头看向俯视地图
    /// 平移和旋转镜头到俯视地图的角度
    /// </summary>
    /// <param name="duration">持续时间</param>
    protected void LookDown(float duration)
    {
        // Set first so ChangeCamStatus and SetLimitPosition treat the camera as mid-switch until
        // OnLookDownCompleted runs.
        this._Status = CamPatternStatus.UpDowningView;

        Vector3 camRot = this._OrgLocCamRot;  /// 读取镜头初始角度
        camRot.x = this.LookDownAngleX;  /// 俯视角度
        Vector3 pivotPos = base.transform.localPosition;  /// 镜头父物体局部坐标
        // Only the height survives; x and z are zeroed before GoToArea moves the pivot over area
        // 1.
        pivotPos.x = pivotPos.z = 0f;  /// 抹掉x和z
        Vector3 pivotRot = this._OrgLocPivotRot;  /// 读取镜头父物体初始角度
        // Clearing yaw lines screen axes with world x and z, which the drag in HomeCamScript
        // relies on.
        pivotRot.y = 0f;

        this.mCam.gameObject.transform.localRotation = Quaternion.Euler(camRot);  /// 应用：镜头角度
        base.transform.localPosition = pivotPos;  /// 应用：镜头父物体坐标
        base.transform.localRotation = Quaternion.Euler(pivotRot);  /// 应用：镜头父物体角度

        this.Dark();  //Dark()：添加黑幕并淡入

        // duration is not used; the switch is applied at once and completes in the same call.
        this.OnLookDownCompleted();
    }

    /// <summary>
    /// 俯视切换完成，镜头聚焦到区域
    /// </summary>
    protected void OnLookDownCompleted()
    {
        this._Status = CamPatternStatus.UpDownView;

        // GetCamScript：获得摄像机镜头父物体脚本       GoToArea：镜头聚焦到地图区域中央
        HomeCamScript camScript = SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetCamScript();
        // Top-down view always starts over area 1.
        camScript.GoToArea(1);
    }

    /// <summary>
    /// 将战术界面的俯视视角切换回镜头初始状态
    /// 恢复镜头父物体和镜头的位置和角度
    /// </summary>
    /// <param name="duration">持续时间</param>
    protected void LookReal(float duration)
    {
        this._Status = CamPatternStatus.TiltingView;

        Vector3 camRot = this._OrgLocCamRot;  /// 读取镜头初始角度

        Vector3 pivotPos = base.transform.localPosition;  /// 镜头父物体局部坐标
        // Rebuilds the diagonal tilt position from the current height, matching Zoom's (h, h, -h)
        // rule.
        pivotPos.x = pivotPos.y;  /// 操作x
        pivotPos.z = - pivotPos.y;  /// 操作z
        Vector3 pivotRot = this._OrgLocPivotRot;  /// 读取镜头父物体初始角度

        this.mCam.gameObject.transform.localRotation = Quaternion.Euler(camRot);  /// 应用：镜头角度
        base.transform.localPosition = pivotPos;  /// 应用：镜头父物体坐标
        base.transform.localRotation = Quaternion.Euler(pivotRot);  /// 应用：镜头父物体角度

        this.Light();  /// Light()：移除黑幕

        this.OnLookRealCompleted();
    }

    /// <summary>
    /// 将镜头状态由TiltingView转变成TiltView常规状态
    /// </summary>
    protected void OnLookRealCompleted()
    {
        this._Status = CamPatternStatus.TiltView;
    }
    /// <summary>
    /// 生成镜头位移的iTween参数
    /// </summary>
    /// <returns>The move I tween arguments.</returns>
    /// <param name="pos">目标位置</param>
    /// <param name="isLocal">The "position" paramater specifies a local space position.</param>
    /// <param name="time">Time.</param> ///持续时间
    protected Hashtable CreateMoveITweenArgs(Vector3 pos, bool isLocal, float time)
    {
        Hashtable args = new Hashtable();
        args.Add("position", pos);
        args.Add("islocal", isLocal);
        args.Add("time", time);
        return args;
    }

    /// <summary>
    /// 生成镜头旋转的iTween参数
    /// </summary>
    /// <returns>The rotate I tween arguments.</returns>
    /// <param name="rotate">Rotate.</param> ///目标角度
    /// <param name="isLocal">The "islocal" parameter is used to specify if the translation is in local or world space.</param>
    /// <param name="time">Time.</param> ///持续时间
    protected Hashtable CreateRotateITweenArgs(Vector3 rotate, bool isLocal, float time)
    {
        Hashtable args = new Hashtable();
        args.Add("rotation", rotate);
        args.Add("islocal", isLocal);
        args.Add("time", time);
        return args;
    }
    /// <summary>
    /// 添加黑幕并淡入
    /// </summary>
    public void Dark()
    {
        // Dark adds a fade texture each time; Light destroys it, so the two must stay paired
        // across switches.
        iTween.CameraFadeAdd(this.BlackScreen);
        Hashtable args = new Hashtable();
        args.Add("amount", 0.5f);
        args.Add("time", 0.2f);
        iTween.CameraFadeTo(args);
    }
    /// <summary>
    /// 移除黑幕
    /// </summary>
    public void Light()
    {
        iTween.CameraFadeDestroy();
    }
    /// <summary>
    /// 获得镜头父物体方向
    /// </summary>
    /// <returns>The normaled director.</returns>
    protected Vector3 GetNormaledDirector()
    {
        Vector3 direction;
        direction = new Vector3();

        /// 镜头父物体绕x轴的角度
        float angleX = base.transform.localRotation.eulerAngles.x;

        /// 接近垂直向下
        if (angleX > 89f)
        {
            direction.y = -1f;
        }
        /// 接近水平
        else if (angleX < 1f)  
        {
            direction.z = 1f;
        }
        
        else
        {
            /// 角度化为弧度
            float quatX = base.transform.localRotation.eulerAngles.x / 180f * 3.1415927f;
            direction.z = Mathf.Cos(quatX);
            direction.y = -Mathf.Sin(quatX);

        }
        /// 化成单位方向向量
        return direction.normalized;
    }
    #endregion

}
