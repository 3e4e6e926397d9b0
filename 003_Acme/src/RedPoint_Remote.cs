/*
 * Red point showing 1 or 0 depending on whether remote storage marks the configured _RedPointKey
 * as shown.
 */
using Acme.Client.Entities;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class RedPoint_Remote : RedPointScript
{
    /// <summary>
    /// Set in the inspector; selects which remote flag this point reads.
    /// </summary>
    [SerializeField]
    private string _RedPointKey;

    protected override void Awake()
    {
        base.Awake();
        Acme.Server.Common.Singleton<Acme.Client.Svc.RemoteStorageSvc>.Instance.Event_ValChanged += OnValChanged;
    }

    protected override void OnDestroy()
    {
        Acme.Server.Common.Singleton<Acme.Client.Svc.RemoteStorageSvc>.Instance.Event_ValChanged -= OnValChanged;
    }

    /// <summary>
    /// The changed key is ignored, so a change to any key re-reads this point's flag.
    /// </summary>
    private void OnValChanged(string key)
    {
        Refresh();
    }

    protected override void Refresh()
    {
        Cnt = Acme.Server.Common.Singleton<Acme.Client.Svc.RemoteStorageSvc>.Instance.
            GetRedPointIsShow(_RedPointKey) ? 1 : 0;
    }
}
