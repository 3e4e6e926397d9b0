/*
 * Drives the fight camera. While the pivot is in the top-down view, holding the left mouse button
 * drags the camera over the XZ plane, clamped to limits that Start derives from the map config.
 * GoToPlayer and GoToArea tween the camera above a map area, pulled back along Z so the tilted
 * view frames it. SetCameraMoveScope sets the limits that both dragging and these moves clamp to.
 */
using UnityEngine;
using System.Collections;
using Acme.Server.Common;
using Acme.Client.Svc;
using MapTpl;

class FightCamScript : MonoBehaviour
{
    [SerializeField]
    private FCamPivotScript mCamPivotScript;
    private Vector3 mPreMousePos;

    [SerializeField]
    protected bool _IsSupportMove = true;

    [SerializeField]
    public float _TouchMoveSpeed = 0.01f;
    //光标情况
    bool[] mCursor = new bool[4];

    #region 相机移动限定范围
    bool _IsLimitScope = true;
    /// <summary>
    /// These defaults hold until SetCameraMoveScope replaces all four from the map config.
    /// </summary>
    float _ScopeLimit_MinX = -20, _ScopeLimit_MaxX = 20, _ScopeLimit_MinZ = -20, _ScopeLimit_MaxZ = 20;
    float _CameraHeight = 10f;      //相机到所在地图的高度
    #endregion

    void Start()
    {
        // The fight service's map manager must already hold the map config when this component
        // starts.
        SetCameraMoveScope(Singleton<FightSvc>.Instance.GetMapMgr().MapCfg);
    }

    void Update()
    {
        if (_IsSupportMove && mCamPivotScript.Status == CamPatternStatus.UpDownView)
        {
            Update_TouchMove();
        }
    }

    protected void Update_TouchMove()
    {
        if (Input.GetMouseButton(0))
        {
            Vector3 curMousePos = Input.mousePosition;

            // On the press frame only the start position is stored, so a leftover position from an
            // earlier drag never makes the camera jump.
            if (Input.GetMouseButtonDown(0))
            {
                mPreMousePos = curMousePos;
                return;
            }

            Vector3 measure = (curMousePos - mPreMousePos) * _TouchMoveSpeed;
            // Screen motion is inverted onto X and Z. At speed 0.01, a 100-pixel drag to the right
            // moves the camera 1 unit toward -X.
            Vector3 offset = new Vector3(-measure.x, 0, -measure.y);

            SetLimitPosition(transform.position + offset);

            // 更新前一个位置
            mPreMousePos = curMousePos;
        }
    }

    private void SetLimitPosition(Vector3 tarPos)
    {
        // Clamping applies only while entering or in the top-down view; in any other state the
        // target is written unclamped.
        if (mCamPivotScript.Status == CamPatternStatus.UpDowningView ||
            mCamPivotScript.Status == CamPatternStatus.UpDownView)
        {
            // 地图范围中
            if (_IsLimitScope)
            {
                if (tarPos.x < _ScopeLimit_MinX)
                {
                    tarPos.x = _ScopeLimit_MinX;
                }
                else if (tarPos.x > _ScopeLimit_MaxX)
                {
                    tarPos.x = _ScopeLimit_MaxX;
                }

                if (tarPos.z < _ScopeLimit_MinZ)
                {
                    tarPos.z = _ScopeLimit_MinZ;
                }
                else if (tarPos.z > _ScopeLimit_MaxZ)
                {
                    tarPos.z = _ScopeLimit_MaxZ;
                }

                // This runs on the clamped position, so a drag past a border lands exactly on it
                // and counts as touching that edge.
                ChickCursorUpdateEvent(tarPos);
            }
        }

        transform.position = tarPos;
    }

    /// <summary>
    /// Flags an edge when within 0.1 of it: 1 is min X, 3 max X, 0 min Z and 2 max Z. Each axis
    /// pair is cleared together, and only when the position is away from both of its edges.
    /// </summary>
    void ChickCursorUpdateEvent(Vector3 tarPos)
    {
        //镜头晃动
        if (Mathf.Abs(tarPos.x - _ScopeLimit_MinX) < 0.1)
        {
            mCursor[1] = true;
        }
        else if (Mathf.Abs(tarPos.x - _ScopeLimit_MaxX) < 0.1)
        {
            mCursor[3] = true;
        }
        else
        {
            mCursor[3] = false;
            mCursor[1] = false;
        }

        if (Mathf.Abs(tarPos.z - _ScopeLimit_MinZ) < 0.1)
        {
            mCursor[0] = true;
        }
        else if (Mathf.Abs(tarPos.z - _ScopeLimit_MaxZ) < 0.1)
        {
            mCursor[2] = true;
        }
        else
        {
            mCursor[2] = false;
            mCursor[0] = false;
        }
    }
    #region 外部调用相关
    /// <summary>
    /// 移动到指定的玩家上空
    /// </summary>
    /// <param name="seatId"></param>
    public void GoToPlayer(int seatId)
    {
        var playerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);
        // The player's Loc is used as an area id.
        GoToArea(playerModel.Loc);
    }

    /// <summary>
    /// 聚焦到指定的区域
    /// </summary>
    /// <param name="areaId"></param>
    public void GoToArea(string areaId)
    {
        Vector3 pos = Vector3.zero;
        AreaView areaView = Fight3DWorldMgr.Instance.GetMap().GetArea(areaId);

        // An unknown area leaves pos at zero before the height and pull-back are applied.
        if (areaView != null)
        {
            pos = areaView.transform.localPosition;
        }

        pos.y = _CameraHeight;
        float fangle = (90 - mCamPivotScript.LookDownAngleX) * Mathf.PI / 180;
        // Pulls the camera back by height times tan(90° minus the look-down angle). At 45° and
        // height 10 that is 10 units toward -Z.
        pos.z = pos.z - pos.y * Mathf.Tan(fangle);

        if (pos.x < _ScopeLimit_MinX)
        {
            pos.x = _ScopeLimit_MinX;
        }
        else if (pos.x > _ScopeLimit_MaxX)
        {
            pos.x = _ScopeLimit_MaxX;
        }

        if (pos.z < _ScopeLimit_MinZ)
        {
            pos.z = _ScopeLimit_MinZ;
        }
        else if (pos.z > _ScopeLimit_MaxZ)
        {
            pos.z = _ScopeLimit_MaxZ;
        }

        Hashtable args = new Hashtable();
        args.Add("position", pos);
        args.Add("time", 1);
        // iTween moves the camera to the clamped position over one second.
        iTween.MoveTo(gameObject, args);
    }

    /// <summary>
    /// 根据地图配置设置相机移动范围
    /// </summary>
    /// <param name="mapCfg"></param>
    public void SetCameraMoveScope(Map mapCfg)
    {
        Debug.LogFormat("SetCameraMoveScope _ScopeLimit_MinZ:{0}, _ScopeLimit_MaxZ:{1}, _ScopeLimit_MinX:{2}, _ScopeLimit_MaxX:{3}", 
            mapCfg.MinZ, mapCfg.MaxZ, mapCfg.MinX, mapCfg.MaxX);
        float fangle = (90 - mCamPivotScript.LookDownAngleX) * Mathf.PI / 180;
        // The Z limits subtract the same pull-back, then double and add the border. MinZ -5,
        // border 0, height 10 and a 45° angle give (-5 - 10) * 2 = -30.
        _ScopeLimit_MinZ = (mapCfg.MinZ - _CameraHeight * Mathf.Tan(fangle)) * 2 + mapCfg.BorderMinZ;
        _ScopeLimit_MaxZ = (mapCfg.MaxZ - _CameraHeight * Mathf.Tan(fangle)) * 2 + mapCfg.BorderMaxZ;
        // X has no pull-back: MinX -5 with BorderMinX 1 gives -9.
        _ScopeLimit_MinX = mapCfg.MinX * 2 + mapCfg.BorderMinX;
        _ScopeLimit_MaxX = mapCfg.MaxX * 2 + mapCfg.BorderMaxX;
    }

    #endregion
}
