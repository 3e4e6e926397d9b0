/*
 * Shows an item icon above a building as a sprite that copies the home main camera's rotation in
 * every LateUpdate, so it keeps facing the camera.
 */
using UnityEngine;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Client.Svc;
using AcmeFramework;

/// <summary>
/// Building层级关系：buildingGo->homeBuildingCanvasGo->homeBuildingIcomGo
/// </summary>
class HomeBuildingCanvas : MonoBehaviour
{
    [SerializeField]
    private SpriteRenderer _SpriteRenderer;

    private Transform mCamera;

    void Start()
    {
        mCamera = SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetMainCamera().transform;
    }

    public void SetData(int tid)
    {
        ItemInfo icInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo(tid);
        Sprite icon = Singleton<HelpSvc>.Instance.GetItemIcon(icInfo.Icon);
        // A missing icon leaves the previous sprite in place.
        if (icon != null)
            SetIcon(Singleton<HelpSvc>.Instance.GetItemIcon(icInfo.Icon));
    }

    public void SetIcon(Sprite iconSp)
    {
        _SpriteRenderer.sprite = iconSp;
    }

    void LateUpdate()
    {
        // LateUpdate runs after every Update, so the sprite takes the camera's final rotation for
        // the frame.
        if (mCamera != null)
            transform.rotation = mCamera.transform.rotation;
    }
}
