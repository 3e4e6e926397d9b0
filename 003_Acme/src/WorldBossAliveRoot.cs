/*
 * Shows a header strip with the world boss's health bar, icon and a countdown while the boss is
 * alive, and hides the strip otherwise. It redraws on Start and on each data-changed event from
 * the boss service. It reads the service's current data, not the event argument. The handler is
 * removed in OnDestroy.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

//每个页面头部用不能用TopPageRoot 显示; 每次新开的下级页面在TopPageRoot 底下会干扰
public class WorldBossAliveRoot : MonoBehaviour
{
    [SerializeField] RectTransform Root;
    [SerializeField] ProgressViewScript _Progress;
    [SerializeField] Image _WorldBossIcon;
    [SerializeField] CountDownScript _CountDown;
    void Start()
    {
        WorldBossSvc.Instance.Event_NianShouDataChanged += Instance_Event_NianShouDataChanged;
        Refresh();
    }
    void OnDestroy()
    {
        WorldBossSvc.Instance.Event_NianShouDataChanged -= Instance_Event_NianShouDataChanged;
    }
    void Instance_Event_NianShouDataChanged(SC_GNianShou_GetData obj)
    {
        Refresh();
    }
    void Refresh()
    {
        GNianShou_Data data = WorldBossSvc.Instance.CurNianShouData;
        if (null == data || data.GetStatus() != GNianShou_Data_Extension.NianShouStatus.NianShou_Alive)
        {
            Root.gameObject.SetActive(false);
            return;
        }
        Root.gameObject.SetActive(true);
        _Progress.SetData(data.Hp, data.MaxHp);
        if (null != _WorldBossIcon)
        {
            _WorldBossIcon.sprite = Singleton<HelpSvc>.Instance.GetImg_WorldBossIcon();
        }
        if (null != _CountDown)
        {
            // The countdown runs toward the data's ToTime and formats the time left through
            // RichString.X后隐匿.
            _CountDown.Init(new CountDownScript.Param { TargetTime = data.ToTime(), toStringFunc = (ts) =>
            {
                return string.Format(RichString.X后隐匿, Singleton<HelpSvc>.Instance.GetFormatTimeSpan(ts));
            } });
        }
    }
}
