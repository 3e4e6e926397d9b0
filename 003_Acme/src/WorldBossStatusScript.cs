/*
 * Shows the world boss state from the service's current data. The base script subscribes to the
 * data-changed event in Start, refreshes once right away, and re-reads the service on every
 * change. Each refresh toggles the roots for the inactive, not born, alive and dead states and
 * runs a countdown. The derived script adds a 3D character while the boss is alive. Start and
 * OnDestroy must stay paired so the handler is not left subscribed after the view is gone.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class WorldBossStatusBaseScript : MonoBehaviour
{
    [SerializeField]
    RectTransform _Root;

    [SerializeField]
    RectTransform _NoActivRoot;
    [SerializeField]
    RectTransform _ActivRoot;
    [SerializeField]
    RectTransform _NotBornRoot;
    [SerializeField]
    CountDownScript _CountDown;
    [SerializeField]
    RectTransform _AliveRoot;
    [SerializeField]
    Text _MyHurt;
    [SerializeField]
    RectTransform _DeadRoot;

    // Start is called before the first frame update
    void Start()
    {
        Singleton<WorldBossSvc>.Instance.Event_NianShouDataChanged += Instance_Event_NianShouDataChanged;
        Refresh();

        
    }

    private void OnDestroy()
    {
        Singleton<WorldBossSvc>.Instance.Event_NianShouDataChanged -= Instance_Event_NianShouDataChanged;
    }

    /// <summary>
    /// Ignores the payload; Refresh reads CurNianShouData from the service instead.
    /// </summary>
    private void Instance_Event_NianShouDataChanged(Acme.Protoes.SC_GNianShou_GetData obj)
    {
        Refresh();
    }

    protected virtual void Refresh()
    {
        var nianShouData = Singleton<WorldBossSvc>.Instance.CurNianShouData;
        if(null == nianShouData)
        {
            _Root.gameObject.SetActive(false);
            return;
        }

        _Root.gameObject.SetActive(true);

        var status = nianShouData.GetStatus();

        // The activity roots follow only the not-open and closed statuses. The not born, alive and
        // dead roots are set independently below.
        var bNotActiv = status == GNianShou_Data_Extension.NianShouStatus.ActivityNotOpenYet || status == GNianShou_Data_Extension.NianShouStatus.ActivityClosed;

        _NoActivRoot.gameObject.SetActive(bNotActiv);
        _ActivRoot.gameObject.SetActive(!bNotActiv);

        var bNotBorn = status == GNianShou_Data_Extension.NianShouStatus.NianShou_NotBorn;
        _NotBornRoot.gameObject.SetActive(bNotBorn);
        if (bNotBorn)
        {
            // A future start time runs a countdown to it, and a past or equal one shows fixed
            // text. Every other status resets the countdown to an empty string.
            if (nianShouData.FromTime() > Singleton<TimeSvc>.Instance.Now())
            {
                _CountDown.Init(new CountDownScript.Param
                {
                    TargetTime = nianShouData.FromTime(),
                    toStringFunc = (ts) =>
                    {
                        return string.Format(RichString.X后可攻击, Singleton<HelpSvc>.Instance.GetFormatTimeSpan(ts));
                    }
                });
            }
            else
            {
                _CountDown.Reset(RichString.年兽暂未出现);
            }
        }
        else
        {
            _CountDown.Reset(string.Empty);
        }

        var bAlive = status == GNianShou_Data_Extension.NianShouStatus.NianShou_Alive;
        _AliveRoot.gameObject.SetActive(bAlive);
        if(bAlive)
        {
            _MyHurt.text = nianShouData.MyHurt.ToString();
        }

        _DeadRoot.gameObject.SetActive(status == GNianShou_Data_Extension.NianShouStatus.NianShou_Dead);

    }
}

public class WorldBossStatusScript : WorldBossStatusBaseScript
{
    [SerializeField]
    Pivot_3DChaScript _Pivot_3DChaScript;

    /// <summary>
    /// Runs the base layout first. Only when the boss is alive and the carbon id is positive does
    /// it build the character from the robot on seat 4 of that carbon's config.
    /// </summary>
    protected override void Refresh()
    {
        base.Refresh();

        var nianShouData = Singleton<WorldBossSvc>.Instance.CurNianShouData;

        if(null!=nianShouData && nianShouData.GetStatus() == GNianShou_Data_Extension.NianShouStatus.NianShou_Alive)
        {
            int CarbonId = Singleton<WorldBossSvc>.Instance.GetCarbonId();
            if(CarbonId>0)
            {
                //取机器人形象
                int RobotId = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(CarbonId).GetRobotBySeatId(4);

                int ChaId = Singleton<RobotCfgCollection>.Instance.GetCfgRow(RobotId).ChaId;

                // Init is called with a new CharacterEntity on each refresh while the boss is
                // alive.
                var xx = _Pivot_3DChaScript.Init(new Acme.Client.Entities.CharacterEntity(ChaId));
                // Layer 5 is Unity's built-in UI layer; every child of the new model is moved onto
                // it.
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(xx, 5);

                _Pivot_3DChaScript.Idle();
            }

            
        }
    }
}
