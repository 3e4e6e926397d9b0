/*
 * Moves the home camera rig over the map in top-down mode. Start derives XZ move bounds from the
 * player's own home map config through SetCameraMoveScope. While moving is enabled and the pivot
 * status is UpDownView, Update turns mouse drag deltas into XZ translation. SetLimitPosition
 * applies the result, clamping it and setting mCursor edge flags. GoToArea tweens the rig to an
 * area, shifted back on Z by the tilt so the area sits mid-screen. Both the bounds and GoToArea
 * use _CameraHeight and the pivot's LookDownAngleX.
 */
using System.Collections;
using Acme.Client.Svc;
using Acme.Server.Common;
using AcmeFramework;
using UnityEngine;

internal class HomeCamScript : MonoBehaviour
{
    [SerializeField]
    private HomeCamPivotScript mCamPivotScript;  /// 镜头父物体脚本

    private Vector3 mPreMousePos;

    [SerializeField]
    protected bool _IsSupportMove = true;

    [SerializeField]
    public float _TouchMoveSpeed = 0.01f;

    /// <summary>
    /// Edge flags: index 0 is min Z, 1 is min X, 2 is max Z and 3 is max X. Each is set when the
    /// clamped position lies within 0.1 units of that bound.
    /// </summary>
    private bool[] mCursor = new bool[4];

    private bool _IsLimitScope = true;

    /// <summary>
    /// These ±20 defaults apply only until Start replaces them from the map config.
    /// </summary>
    private float _ScopeLimit_MinX = -20f;

    private float _ScopeLimit_MaxX = 20f;

    private float _ScopeLimit_MinZ = -20f;

    private float _ScopeLimit_MaxZ = 20f;

    private float _CameraHeight = 10;
    
    /// <summary>
    /// 根据地图配置设置镜头可活动区域
    /// </summary>
    private void Start()  
    {
        // 获得自己家乡的地图管理器
        HomeMapMgr homeMap = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr();
        
        this.SetCameraMoveScope(homeMap.MapCfg);  // 设置镜头可活动区域
    }

    /// <summary>
    /// 俯视状态下支持拖动镜头
    /// </summary>
    private void Update()
    {
        if (this._IsSupportMove && this.mCamPivotScript.Status == CamPatternStatus.UpDownView)   /// 只有俯视状态才能移动镜头
        {
            this.Update_TouchMove();
        }
    }

    protected void Update_TouchMove()
    {
        if (Input.GetMouseButton(0))
        {
            Vector3 mouseMove = Input.mousePosition;  /// mouseMove:当前帧中鼠标位置


            /// 按下的那一帧只记录位置
            if (Input.GetMouseButtonDown(0))
            {
                // On the press frame only the position is recorded, so the first drag frame does
                // not jump from a position left over from an earlier drag.
                this.mPreMousePos = mouseMove;

            }
            else
            { 

            // Example: a 100-pixel drag to the right at speed 0.01 gives 1 unit; the negation
            // below then moves the rig −1 on X, so the map follows the pointer.
            Vector3 mouseMoveSub = (mouseMove - this.mPreMousePos) * this._TouchMoveSpeed ;  /// mouseMoveSub:鼠标移动量

            /// 屏幕的y映射为地图的z
            Vector3 pos1 = new Vector3(-mouseMoveSub.x, 0f, -mouseMoveSub.y);
            
            this.SetLimitPosition(base.transform.position + pos1);
            this.mPreMousePos = mouseMove;  
            }
        }
    }

    /// <summary>
    /// 将目标位置限制在可活动区域内并应用
    /// </summary>
    /// <param name="tarPos">Tar position.</param>
    private void SetLimitPosition(Vector3 tarPos)
    {
        // Clamping happens only in UpDowningView or UpDownView; in any other status the target is
        // applied unclamped and the edge flags are left unchanged.
        if (this.mCamPivotScript.Status == CamPatternStatus.UpDowningView || this.mCamPivotScript.Status == CamPatternStatus.UpDownView)
        {
            if (this._IsLimitScope)
            {
                if (tarPos.x < this._ScopeLimit_MinX)
                {
                    tarPos.x = this._ScopeLimit_MinX;
                }
                else if (tarPos.x > this._ScopeLimit_MaxX)
                {
                    tarPos.x = this._ScopeLimit_MaxX;
                }
                if (tarPos.z < this._ScopeLimit_MinZ)
                {
                    tarPos.z = this._ScopeLimit_MinZ;
                }
                else if (tarPos.z > this._ScopeLimit_MaxZ)
                {
                    tarPos.z = this._ScopeLimit_MaxZ;
                }
                this.ChickCursorUpdateEvent(tarPos);
            }
        }
        base.transform.position = tarPos;
    }

    /// <summary>
    /// 记录镜头是否到达可活动区域的边界
    /// </summary>
    /// <param name="tarPos">镜头父物体的位置</param>
    private void ChickCursorUpdateEvent(Vector3 tarPos)
    {
        // Because of the else-if, being at one X edge leaves the other X flag untouched; both are
        // cleared only away from both edges. Z works the same way below.
        if (Mathf.Abs(tarPos.x - this._ScopeLimit_MinX) < 0.1f)
        {
            this.mCursor[1] = true;
        }
        else if (Mathf.Abs(tarPos.x - this._ScopeLimit_MaxX) < 0.1f)
        {
            this.mCursor[3] = true;
        }
        else
        {
            this.mCursor[3] = false;
            this.mCursor[1] = false;
        }
        if (Mathf.Abs(tarPos.z - this._ScopeLimit_MinZ) < 0.1f)
        {
            this.mCursor[0] = true;
        }
        else if (Mathf.Abs(tarPos.z - this._ScopeLimit_MaxZ) < 0.1f)
        {
            this.mCursor[2] = true;
        }
        else
        {
            this.mCursor[2] = false;
            this.mCursor[0] = false;
        }
    }

    /// <summary>
    /// 镜头聚焦到地图区域中央
    /// </summary>
    /// <param name="areaId">区域ID</param>
    public void GoToArea(int areaId)
    {
        // When the area is missing, the rig aims at the origin. Z is pulled back by height ×
        // tan(90° − LookDownAngleX): with 70° and height 10, that is tan 20° × 10 ≈ 3.64.
        Vector3 targetPos = Vector3.zero;

        // Get3DManager：获得主场景管理器    GetMapView：获得家乡地图视图  GetAreaView：获得区域视图
        HomeMapView mapView = SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetMapView();
        HomeAreaView areaView = mapView.GetAreaView(areaId);

        if (areaView != null)
        {
            //获取区域视图的局部坐标
            targetPos = areaView.transform.localPosition;

        }

        /// 镜头高度
        targetPos.y = this._CameraHeight;
        /// 镜头偏离垂直方向的角度（弧度）
        var tiltRad = (90f - this.mCamPivotScript.LookDownAngleX) * 0.017453292f;
        /// 按倾斜角度后移z，使区域位于画面中央
        targetPos.z = targetPos.z - targetPos.y * Mathf.Tan(tiltRad);
        


        /// 限制x在可活动区域内
        if (targetPos.x < this._ScopeLimit_MinX)
        {
            targetPos.x = this._ScopeLimit_MinX;
        }
        else if (targetPos.x > this._ScopeLimit_MaxX)
        {
            targetPos.x = this._ScopeLimit_MaxX;
        }
        /// 限制z在可活动区域内
        if (targetPos.z < this._ScopeLimit_MinZ)
        {
            targetPos.z = this._ScopeLimit_MinZ;
        }
        else if (targetPos.z > this._ScopeLimit_MaxZ)
        {
            targetPos.z = this._ScopeLimit_MaxZ;
        }

        // iTween移动参数
        Hashtable args = new Hashtable();
        // 目标位置，持续时间为1秒
        args.Add("position", targetPos);
        // The target is clamped to the same bounds that limit dragging, and the rig tweens there
        // over 1 second.
        args.Add("time", 1);

        /// 缓动移动镜头到目标位置
        iTween.MoveTo(base.transform.gameObject, args);
    }

    /// <summary>
    /// 根据地图设置摄像机可活动区域
    /// </summary>
    /// <param name="mapCfg">地图配置</param>
    public void SetCameraMoveScope(HomeMapCfg mapCfg)
    {
        // 根据地图数值计算镜头可活动区域
        #region   ###

        Debug.LogFormat("SetCameraMoveScope _ScopeLimit_MinZ:{0}, _ScopeLimit_MaxZ:{1}, _ScopeLimit_MinX:{2}, _ScopeLimit_MaxX:{3}", new object[]
        {
            mapCfg.MinZ,
            mapCfg.MaxZ,
            mapCfg.MinX,
            mapCfg.MaxX,
        });

        // Z bounds take the same tilt offset as GoToArea, then are doubled and bordered. Example:
        // MinZ −10, offset 3.64 and BorderMinZ 2 give (−13.64) × 2 + 2 = −25.28. The bounds are
        // computed once, so later changes to LookDownAngleX do not update them.
        var tiltRad = (90f - this.mCamPivotScript.LookDownAngleX) * 0.017453292f;
        this._ScopeLimit_MinZ = (mapCfg.MinZ - this._CameraHeight * Mathf.Tan(tiltRad)) * 2 + mapCfg.BorderMinZ;
        this._ScopeLimit_MaxZ = (mapCfg.MaxZ - this._CameraHeight * Mathf.Tan(tiltRad)) * 2 + mapCfg.BorderMaxZ;

        // The tilt only shifts the view along Z, so the X bounds get no offset. Example: MinX −10
        // with BorderMinX 2 gives −18.
        this._ScopeLimit_MinX = mapCfg.MinX * 2 + mapCfg.BorderMinX;
        this._ScopeLimit_MaxX = mapCfg.MaxX * 2 + mapCfg.BorderMaxX;

        #endregion
    }
    
}
