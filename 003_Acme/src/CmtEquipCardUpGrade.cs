/*
 * A component that can remove itself: DirectedDestroy and DestrySelf both destroy its GameObject.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

public class CmtEquipCardUpGrade : MonoBehaviour,IDirectedDestroyAble
{
    public void DestrySelf()
    {
        GameObject.Destroy(this.gameObject);
    }

    public void DirectedDestroy()
    {
        DestrySelf();
    }
}
