/*
 * Switches the fight camera pivot between a tilted view and a top-down view. An area interaction
 * start goes top-down; a finish returns to tilt only when it asks for camera recovery. Start
 * records the original local pose that both switches restore from, and Zoom sets the pivot height
 * within limits. Switches apply at once, and the screen is half darkened while top-down.
 */
using System.Collections;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;

class FCamPivotScript : MonoBehaviour
{
    [SerializeField]
    protected Transform mCam;
    [SerializeField]
    public Texture2D BlackScreen;

    protected CamPatternStatus _Status = CamPatternStatus.TiltView;

    protected bool _IsFirstUpdate = true;

    private Vector2 oldPosition1;
    private Vector2 oldPosition2;
    private float _MinLimit = 4;
    private float _MaxLimit = 8;
    private float distance = 10;

    [SerializeField]
    public float LookDownAngleX = 70;

    protected Vector3 _OrgLocPivotPos = new Vector3();
    protected Vector3 _OrgLocPivotRot = new Vector3();
    protected Vector3 _OrgLocCamRot = new Vector3();

    void Awake()
    {
        // Paired with the removals in OnDestroy, so the handlers live exactly as long as this
        // object.
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
    }


    void OnDestroy()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
    }

    void OnAreaInteractStartEvent(EventBaseData data)
    {
        ChangeCamStatus(CamPatternStatus.UpDownView, 0);
    }

    void OnAreaInteractFinishEvent(EventBaseData data)
    {
        AreaInteractFinishEventData finishData = data as AreaInteractFinishEventData;
        if (finishData.IsRecoveryCamera)
        {
            ChangeCamStatus(CamPatternStatus.TiltView, 0);
        }
    }


    // Use this for initialization
    protected void Start()
    {
        // Recorded before the first Zoom, so restored rotations are the scene's own.
        _OrgLocPivotPos = transform.localPosition;
        _OrgLocPivotRot = transform.localRotation.eulerAngles;
        _OrgLocCamRot = mCam.transform.localRotation.eulerAngles;

        this.Zoom(5);

    }

    public CamPatternStatus Status
    {
        get
        {
            return this._Status;
        }
    }

    public void ChangeCamStatus(CamPatternStatus status, float time)
    {
        // Relies on the enum's numeric values: while the status value mod 10 is nonzero, every
        // change request is ignored.
        if((int)_Status % 10 > 0)
        {
            return; //动画没结束，不许打断
        }

        // Any status other than UpDownView takes the tilt branch.
        if (status == CamPatternStatus.UpDownView)
        {
            Fight3DWorldMgr.Instance.CtrlMainCameraOverall();
            LookDown(time);
        }
        else
        {
            LookReal(time);
            Fight3DWorldMgr.Instance.CtrlMainCameraRecover();
        }

    }

    public void Zoom(float distOffset)
    {
        var pos = transform.localPosition;

        // Height is clamped to 4–8. Example: from y = 2, Zoom(5) gives 7; from y = 6 it gives 11,
        // which is clamped to 8.
        var newHeight = pos.y + distOffset;
        if (newHeight < _MinLimit)
        {
            newHeight = _MinLimit;
        }
        else if (newHeight > _MaxLimit)
        {
            newHeight = _MaxLimit;
        }
        pos.y = newHeight;


        if (Status == CamPatternStatus.TiltView)
        {
            // In tilt view x and z follow the height and keep the pivot on the diagonal, for
            // example (7, 7, -7).
            pos.x = newHeight;
            pos.z = -newHeight;
        }

        transform.localPosition = pos;
    }


    protected void LookDown(float duration)
    {
        _Status = CamPatternStatus.UpDowningView;

        //处理旋转
        var gotoRot = _OrgLocCamRot;
        // Only the pitch changes; the camera's recorded yaw and roll stay.
        gotoRot.x = LookDownAngleX;

        //处理位置
        var gotoPos = transform.localPosition;
        // Zeroing x and z puts the pivot straight above its origin at the current height.
        gotoPos.x = gotoPos.z = 0;


        var pivotNewRot = this._OrgLocPivotRot;
        pivotNewRot.y = 0;


        mCam.gameObject.transform.localRotation = Quaternion.Euler(gotoRot);
        transform.localPosition = gotoPos;
        transform.localRotation = Quaternion.Euler(pivotNewRot);


        Dark();
        OnLookDownCompleted();
    }

    protected void OnLookDownCompleted()
    {
        _Status = CamPatternStatus.UpDownView;
        FightCamScript fcs = Fight3DWorldMgr.Instance.GetCamScript();
        // The top-down view always centers on the local player's seat.
        fcs.GoToPlayer(Singleton<FightSvc>.Instance.GetSelfSeatId());
    }

    protected void LookReal(float duration)
    {
        _Status = CamPatternStatus.TiltingView;

        //处理旋转
        var gotoRot = _OrgLocCamRot;

        //处理位置
        var gotoPos = transform.localPosition;
        // Rebuilds the diagonal offset from the current height, matching Zoom's tilt layout, so a
        // zoom made while top-down carries over.
        gotoPos.x = gotoPos.y;
        gotoPos.z = -gotoPos.y;

        var pivotNewRot = _OrgLocPivotRot;


        mCam.gameObject.transform.localRotation = Quaternion.Euler(gotoRot);
        transform.localPosition = gotoPos;
        transform.localRotation = Quaternion.Euler(pivotNewRot);


        Light();
        OnLookRealCompleted();
    }
    protected void OnLookRealCompleted()
    {
        _Status = CamPatternStatus.TiltView;
    }


    protected Hashtable CreateMoveITweenArgs(Vector3 pos, bool isLocal, float time)
    {
        var args = new Hashtable();
        args.Add("position", pos);
        args.Add("islocal", isLocal);
        args.Add("time", time);
        return args;
    }
    protected Hashtable CreateRotateITweenArgs(Vector3 rotate, bool isLocal, float time)
    {
        var args = new Hashtable();
        args.Add("rotation", rotate);
        args.Add("islocal", isLocal);
        args.Add("time", time);
        return args;
    }

    public void Dark()
    {
        iTween.CameraFadeAdd(BlackScreen);
        Hashtable arg = new Hashtable();
        // Fades the black overlay to half opacity over 0.2 seconds.
        arg.Add("amount", 0.5f);
        arg.Add("time", 0.2f);
        iTween.CameraFadeTo(arg);

    }
    public void Light()
    {
        // Removes the overlay at once instead of fading it back.
        iTween.CameraFadeDestroy();
    }

    /// <summary>
    /// 通过摄像机朝向换算得出与面板平行的方向量
    /// </summary>
    /// <returns></returns>
    protected Vector3 GetNormaledDirector()
    {
        Vector3 dir = new Vector3();
        // Maps the pivot's pitch to a unit direction in the Y-Z plane. Under 1 degree gives
        // (0,0,1), over 89 gives (0,-1,0), otherwise it is (0,-sin,cos); 30 degrees gives
        // (0,-0.5,0.866). eulerAngles.x runs 0–360, so a pitch of 350 counts as over 89.
        float angleX = this.transform.localRotation.eulerAngles.x;

        if (angleX > 89)
        {
            dir.y = -1;
        }
        else if (angleX < 1)
        {
            dir.z = 1;
        }
        else
        {
            float x = this.transform.localRotation.eulerAngles.x / 180 * Mathf.PI;
            dir.z = Mathf.Cos(x);
            dir.y = -Mathf.Sin(x);
        }
        return dir.normalized;
    }

}
