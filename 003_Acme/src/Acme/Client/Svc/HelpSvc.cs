/*
 * Collects helper routines for the client UI. Most methods build a Resources path from an id,
 * enum, config row or name and load a sprite or prefab. Where a case has no image, they fall back
 * to the shared empty sprite. Other methods gray and lock buttons, set layers and sorting on
 * object trees, format rich-text colors and time spans, and join URL query strings. IsFunctionOpen
 * decides whether a game function is unlocked by checking its config row against player level,
 * cleared story carbons and owned characters. The only instance state is a cached item prefab and
 * the current guide finger object.
 */
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace Acme.Client.Svc {
/// <summary>
/// service
/// </summary>
internal class HelpSvc : Singleton<HelpSvc> {
    public const Int32 Defualt_MaxPhy = 5;

    /// <summary>
    /// Loaded once, when the type is first initialized, and shared by every getter below as the
    /// fallback sprite for cases with no image of their own.
    /// </summary>
    private static Sprite mEmptySprite = Resources.Load<Sprite>("Textures/UI/Common/Com_Empty");

    /// <summary>
    /// Holds the local time at the moment the type is first initialized, not the current time.
    /// </summary>
    private static System.DateTime DT = System.DateTime.Now;

    public bool IsAddRobotWarning;

    public const float TimeScale_Normal = 1.0f;
    /// <summary>
    /// The time-scale constants are values meant for AppEnv.Instance.TimeScale;
    /// ResetTimeScale_Normal is the only place in this class that assigns one.
    /// </summary>
    public const float TimeScale_Fight_MultiPlayer_Base = 1.8f;
    public const float TimeScale_Fight_MultiPlayer_Catch = 2.0f;

    public const float TimeScale_Fight_Solo_Base = 1.0f;
    public const float TimeScale_Fight_Solo_SpeedUp2 = 1.5f;
    public const float TimeScale_Fight_Solo_SpeedUp3 = 2.0f;
    public const float TimeScale_Home_Plunder = 1.8f;

    /// <summary>
    /// 初始场景光效延迟
    /// </summary>
    public static float DELAY_LOADSCENE_DURATION = 1f;

    public const Int32 ChaId_Random = 100;
    public const Int32 ChaId_Default = 12;    // 默认角色
    public const Int32 ChaId_XingCai = 30;     // 星彩
    public const Int32 ChaId_LaoRen = 13;      // 老任
    public const Int32 ChaId_ZuoCi = 16;       // 左慈

    /// <summary>
    /// Character ids from the constants above whose weapon is always active, held as a per-instance
    /// list.
    /// </summary>
    public readonly List<Int32> ChaIds_WeaponAlwaysActive = new List<Int32> { ChaId_LaoRen, ChaId_ZuoCi };

    public const Int32 BANPIC_END_FROM_START = 40;     // 从开始计算，BP结束时间
    public const Int32 BANPIC_PICK_SECS = 40;          // 选角色倒计时
    public const Int32 BANPIC_BAN_SECS = 40;           // BAN角色倒计时

    public const int PlayerLv_显示建造费 = 30;

    private GameObject mItemPrefab;

    private GameObject _CurFinger;

    #region ClientFunctionOpen
    public const Int32 FuncOpenId_PVP = 1;
    public const Int32 FuncOpenId_STORE = 2;
    public const Int32 FuncOpenId_CHA = 3;
    public const Int32 FuncOpenId_CARD = 4;
    public const Int32 FuncOpenId_GROUP = 5;
    public const Int32 FuncOpenId_JiDou = 6;
    public const Int32 FuncOpenId_PRACTICE = 8;
    public const Int32 FuncOpenId_TALENT = 9;
    public const Int32 FuncOpenId_LUCKDRAW = 10;
    public const Int32 FuncOpenId_MoWang = 11;
    public const Int32 FuncOpenId_XiuXian = 12;
    public const Int32 FuncOpenId_Freedom = 13;
    public const Int32 FuncOpenId_Home = 14;
    public const Int32 FuncOpenId_GMATCH = 15;
    public const Int32 FuncOpenId_SHOUCHONG = 16;
    public const Int32 FuncOpenId_BAG = 17;
    public const Int32 FuncOpenId_TimeLimitActivity = 18;
    public const Int32 FuncOpenId_GlobalChat = 19;
    public const Int32 FuncOpenId_Matching = 20;
    public const Int32 FuncOpenId_Matching_Single = 21;
    public const Int32 FuncOpenId_Matching_Team = 22;
    public const Int32 FuncOpenId_Matching_JiDou = 23;

    #endregion

    #region UI

    public Boolean IsIPhoneX { get; set; }

    public override void Init() {
        base.Init();
    }

    public void Clear() { }

    /// <summary>
    /// 故事prefab路径
    /// </summary>
    /// <param name="name">name="Left/Task/Task_End/state_1/Concent_1"</param>
    /// <returns></returns>
    public String GetStoryPrefabPath(String name) {
        // The name is appended as a sub-path under FBX_Story/prefabs, so a name containing slashes
        // points into nested folders.
        return String.Format("FBX_Story/prefabs/{0}", name);
    }

    /// <summary>
    /// 删除所有子节点
    /// </summary>
    /// <param name="trans"></param>
    public void DestroyChildren(Transform trans) {
        var count = trans.childCount;
        // Walks the children from the last index down to the first.
        for (var i = count - 1; i >= 0; i--) {
            var child = trans.GetChild(i).gameObject;
            GameObject.Destroy(child);
        }
    }

    public void ResetTimeScale_Normal() {
        AppEnv.Instance.TimeScale = TimeScale_Normal;
    }

    public Sprite GetImg_ChaHead(string Head) {
        var path = String.Format("Textures/ChaHeaders/{0}", Head);
        return Resources.Load<Sprite>(path);
    }

    public Sprite GetImg_ChaLiHui(String img) {
        return Resources.Load<Sprite>(String.Format("Textures/LiHui/{0}", img));
    }

    public Sprite GetImg_League(E_League league) {
        var path = String.Format("Textures/UI/ChaSelectPage/Camp_{0}", (int)league);
        return Resources.Load<Sprite>(path);
    }

    public Sprite GetImg_ChaLv(Int32 lv) {
        var path = String.Format("Textures/UI/ChaSelectPage/ChaLevel_{0}", lv);
        return Resources.Load<Sprite>(path);
    }

    public bool IsRandomCha(Int32 chaId) {
        return chaId == ChaId_Random;
    }

    public bool IsNormalCha(Int32 chaId) {
        // Any id below ChaId_Random counts as normal, so the random id itself (100) and anything
        // above it are not normal characters.
        return chaId < ChaId_Random;
    }

    public ChaFbx AddChaFbx(Int32 chaId, Transform root) {
        var cha = CharacterCfgCollection.Instance.GetCfgRow(chaId);
        // The prefab path comes from the character's config row, so an id with no row fails here
        // before any loading.
        var path = "FBX_Chas/" + cha.PrefabName;
        var res = Resources.Load<GameObject>(path);
        return root.AddChildFromPrefab<ChaFbx>(res);
    }

    public FightPlayerView GetFightPlayerView() {
        // Each call instantiates a new, unparented copy; the caller owns it and must destroy it.
        var res = Resources.Load<GameObject>("FBX_Chas/FightPlayerView");
        var go = GameObject.Instantiate(res);
        return go.GetComponent<FightPlayerView>();
    }

    /// <summary>
    /// 加载角色分类的Sprite
    /// </summary>
    /// <param name="chaIndo"></param>
    /// <returns></returns>
    public Sprite GetChaTypeIcon(ChaInfo chaIndo) {
        return Resources.Load<Sprite>("Textures/UI/ChaSelectPage/" + chaIndo.ChaTypeIcon);
    }

    /// <summary>
    /// 是否相同的服Id
    /// </summary>
    /// <param name="playerId1"></param>
    /// <param name="playerId2"></param>
    /// <returns></returns>
    public bool IsSameServer(string playerId1, string playerId2) {
        var serverId1 = GetServerId(playerId1);
        var serverId2 = GetServerId(playerId2);
        // Two ids that both lack a '#' both yield an empty string and so compare as the same
        // server.
        return serverId1 == serverId2;
    }

    /// <summary>
    /// 玩家Id是格式 UId#lock#456，返回 lock
    /// </summary>
    /// <param name="playerId">玩家Id</param>
    /// <returns>服Id</returns>
    public string GetServerId(string playerId) {
        // Splits on every '#', so "a#b#c" gives ["a","b","c"] and returns "b"; fewer than two
        // parts returns an empty string.
        string[] entries = playerId.Split('#');
        if (entries.Length >= 2)
            return entries[1];
        return string.Empty;
    }

    public GameObject GetEffect(string effName) {
        var path = "Effects/Prefab/" + effName;
        var res = Resources.Load<GameObject>(path);
        return res;
    }

    /// <summary>
    /// 获取服务器状态标记Sprite
    /// </summary>
    /// <param name="serverInfo"></param>
    /// <returns></returns>
    public Sprite GetServerFlag(ServerInfo serverInfo) {
        var Prefix = "Textures/UI/SelectServer/SelectServer_";
        var curSprite = mEmptySprite;

        // A server whose status is not Well always gets the Weak sprite, whatever its flag. Only
        // healthy servers are told apart by flag, and a flag other than Busy, Free or New keeps
        // the empty sprite.
        if (serverInfo.Status != EServerStatus.Well) {
            curSprite = Resources.Load<Sprite>(Prefix + "Weak");
        }
        else if (serverInfo.Flag == EServerFlag.Busy) {
            curSprite = Resources.Load<Sprite>(Prefix + "Busy");
        }
        else if (serverInfo.Flag == EServerFlag.Free) { 
            curSprite = Resources.Load<Sprite>(Prefix + "Free");
        }
        else if (serverInfo.Flag == EServerFlag.New) {
            curSprite = Resources.Load<Sprite>(Prefix + "New");
        }
        return curSprite;
    }

    /// <summary>
    /// 获取称号图标
    /// </summary>
    /// <param name="chenghaoTid"></param>
    /// <returns></returns>
    public Sprite GetChengHao(long chenghaoTid) {
        // The tid is narrowed to Int32 before the lookup, and the result is cast to
        // ChengHaoItemInfo, so the id must name a ChengHao item.
        var itemInfo = ItemCfgCollection.Instance.GetItemInfo<ChengHaoItemInfo>((Int32)chenghaoTid);
        return Resources.Load<Sprite>("Textures/ChengHao/" + itemInfo.ImageName);
    }

    /// <summary>
    /// 获取回合Spr
    /// </summary>
    /// <param name="round"></param>
    /// <returns></returns>
    public Sprite GetImg_Round(int round) {
        var str = string.Format("Textures/Fight/Round/Battle_Round_{0}", round);
        return Resources.Load<Sprite>(str);
    }

    /// <summary>
    /// 获取加成队伍值Spr
    /// </summary>
    /// <param name="team"></param>
    /// <returns></returns>
    public Sprite GetImg_Team(int team) {
        var str = string.Format("Textures/Fight/Team/Main_Team_{0}", team);
        return Resources.Load<Sprite>(str);
    }

    /// <summary>
    /// 获取粉碎数目Spr
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public Sprite GetImg_Broken(int num) {
        var str = string.Format("Textures/Fight/Broken/FightResult_Broken_{0}", num);
        return Resources.Load<Sprite>(str);
    }

    /// <summary>
    /// 根据段位信息获取段位图标
    /// </summary>
    /// <param name="info"></param>
    /// <returns></returns>
    public Sprite GetDuanWeiImg(DuanWeiLvInfo info) {
        return Resources.Load<Sprite>("Textures/DuanWei/" + info.Level);
    }

    /// <summary>
    /// 获取性别图像
    /// </summary>
    /// <param name="gender"></param>
    /// <returns></returns>
    public Sprite GetGenderImg(Gender gender) {
        if (gender == Gender.Female) {
            return Resources.Load<Sprite>("Textures/UI/Common/SexFemale");
        }
        return Resources.Load<Sprite>("Textures/UI/Common/SexMale");
    }

    public Sprite GetBoxImg(int type, bool isClosed = true) {
        string opendStr = isClosed ? "close" : "open";
        return Resources.Load<Sprite>("Textures/UI/LuckDraw/Box/box_" + opendStr + "_" + type);
    }

    /// <summary>
    /// 根据DuanWeiLvInfo获取名片背景
    /// </summary>
    /// <param name="info"></param>
    /// <returns></returns>
    public Sprite GetDuanWeiBg(DuanWeiLvInfo info) {
        // Maps a level to a background suffix. Level 1 maps to "f_new", 27 to "f_dashi", 28 to
        // "f_wangzhe". Other levels fall into blocks of five starting at level 2.
        var level = info.Level;
        var index = "f_new";
        if (level == 1) {
            index = "f_new";
        } else if (level == 27) {
            index = "f_dashi";
        } else if (level == 28) {
            index = "f_wangzhe";
        } else {
            // Subtracting 1 and stepping back when the remainder is zero makes each block span
            // levels 2–6, 7–11 and so on. For example, level 6: (6-1)/5=1, remainder 0, so the
            // block is 0 and the suffix is "f_0". Level 7: 6/5=1, remainder 1, so the suffix is
            // "f_1".
            var block = (level - 1) / 5;
            if (((level - 1) % 5) == 0) {
                block--;
            }
            index = "f_" + block;
        }
        return Resources.Load<Sprite>("Textures/DuanWei/" + index);
    }

    /// <summary>
    /// 获取排名图标
    /// </summary>
    /// <param name="ranking"></param>
    /// <returns></returns>
    public Sprite GetRankingImg(int ranking) {
        // Only rankings 1 to 4 have icons; zero, negative or higher rankings get the empty sprite.
        if (ranking <= 4 && ranking > 0) {
            var str = string.Format("Textures/Fight/Pvp/Pvp_Ranking_{0}", ranking);
            return Resources.Load<Sprite>(str);
        }
        return mEmptySprite;
    }

    /// <summary>
    /// 获取其他玩家排名背景图
    /// </summary>
    /// <param name="ranking"></param>
    /// <returns></returns>
    public Sprite GetImg_RankBg(int ranking) {
        return Resources.Load<Sprite>(string.Format("Textures/Fight/Pvp/Pvp_Rank_Bg_{0}", ranking));
    }

    /// <summary>
    /// 获取战斗结束奖励图片
    /// </summary>
    /// <param name="ranking"></param>
    /// <returns></returns>
    public Sprite GetImg_RewardBg(int ranking) {
        return Resources.Load<Sprite>(string.Format("Textures/Fight/Pvp/Pvp_Reward_Bg_{0}", ranking));
    }

    public Sprite GetImg_TimeLimitActivIcon(string activityName) {
        var resSprite = mEmptySprite;
        // The activity is matched by its exact display name; any other name keeps the empty
        // sprite.
        if (activityName == "世界BOSS") {
            resSprite = GetImg_WorldBossIcon();
        } else if (activityName == "天玑塔") {
            resSprite = Resources.Load<Sprite>("Textures/UI/TianJiTower/TianJiTa_Head");
        }

        return resSprite;
    }

    /// <summary>
    /// 大厅显示时限活动的世界boss图片
    /// </summary>
    /// <returns></returns>
    public Sprite GetImg_WorldBossIcon() {
        var resSprite = mEmptySprite;
        var activityInfo = TimeLimitActivityCfgCollection.Instance.GetInfoByName("世界BOSS");
        // The icon path comes from the activity's "Icon" parameter, and a failed load leaves the
        // empty sprite in place.
        var sprite = Resources.Load<Sprite>(activityInfo.Para.GetValue("Icon", string.Empty));
        if (null != sprite) {
            resSprite = sprite;
        }

        return resSprite;
    }

    /// <summary>
    /// 设置节点及其所有子节点的Layer
    /// </summary>
    /// <param name="go"></param>
    /// <param name="layerIndex"></param>
    public void SetLayerWithAllChild(GameObject go, int layerIndex) {
        // Recurses depth-first through every descendant, so the whole hierarchy under go ends up
        // on the same layer.
        if (go == null) return;
        // 改变子节点layer
        go.layer = layerIndex;
        foreach (Transform item in go.transform) {
            SetLayerWithAllChild(item.gameObject, layerIndex);
        }

    }

    /// <summary>
    /// 设置指定层的显示优先级
    /// </summary>
    /// <param name="go"></param>
    /// <param name="layerName"></param>
    /// <param name="order"></param>
    public void SetSortingLayer(GameObject go, string layerName, int order) {
        // Reuses an existing Canvas or adds one, then turns on overrideSorting so this subtree
        // sorts on its own layer and order instead of inheriting the parent canvas.
        Canvas canvas = go.GetComponent<Canvas>();
        if (canvas == null)
            canvas = go.AddComponent<Canvas>();
        canvas.overrideSorting = true;
        canvas.sortingLayerName = layerName;
        canvas.sortingOrder = order;

        // A nested Canvas needs its own GraphicRaycaster for its UI elements to keep receiving
        // clicks, so one is added when missing.
        GraphicRaycaster gr = go.GetComponent<GraphicRaycaster>();
        if (gr == null)
            gr = go.AddComponent<GraphicRaycaster>();

        // Mesh renderers in all children get the same layer and order, so 3D effects under the
        // object draw in step with the UI canvas.
        MeshRenderer[] meshs = go.GetComponentsInChildren<MeshRenderer>();
        foreach (var item in meshs) {
            item.sortingLayerName = layerName;
            item.sortingOrder = order;
        }
    }

    public string GetColorRichText(string str, Color color) {
        // The Color is turned into an eight-digit RGBA hex string without '#'; for example, red
        // gives "FF0000FF". The string overload adds the '#' itself, so colorStr must not include
        // one.
        return GetColorRichText(str, ColorUtility.ToHtmlStringRGBA(color));
    }
    public string GetColorRichText(string str, string colorStr) {
        return string.Format("<color=#{0}>{1}</color>", colorStr, str);
    }

    /// <summary>
    /// 根据时间戳 判断是不是 当天
    /// </summary>
    /// <param name="timestamp"></param>
    /// <returns></returns>
    public bool IsToday(long timestamp) {
        var isToday = false;
        // The timestamp is given to the DateTime constructor, which reads it as ticks. Only the
        // day of the year is compared, so the year plays no part.
        if (TimeSvc.Instance.Now().DayOfYear == new System.DateTime(timestamp).DayOfYear) {
            isToday = true;
        }
        return isToday;
    }

    /// <summary>
    /// 解析json获取时间段 判断当前时间是否在开启时间内
    /// </summary>
    /// <param name="json"></param>
    /// <returns></returns>
    public bool IsDuring(string json) {
        if (string.IsNullOrEmpty(json)) {
            return false;
        }
        // Expects a JSON array of exactly two date strings, a start and an end, each parsed with
        // DateTime.Parse. An empty input or any other element count returns false.
        var info = Newtonsoft.Json.JsonConvert.DeserializeObject<JArray>(json);
        if (info.Count != 2) {
            return false;
        }
        return TimeSvc.Instance.IsDuring(System.DateTime.Parse(info[0].ToString()), System.DateTime.Parse(info[1].ToString()));
    }

    /// <summary>
    /// 根据someDate的Day获取该周周一的时间
    /// </summary>
    /// <param name="someDate"></param>
    /// <returns></returns>
    public System.DateTime GetMonday(System.DateTime someDate) {
        var nowTime = someDate;
        // DayOfWeek numbers Sunday as 0, so this shifts Monday to 0 and wraps Sunday to 6. For
        // example, a Wednesday (3) steps back 2 days, and a Sunday steps back 6.
        int dayOfWeek = (int)nowTime.DayOfWeek - 1;
        if (dayOfWeek == -1) {
            dayOfWeek = 6;
        }
        nowTime -= System.TimeSpan.FromDays(dayOfWeek);
        // Strips the time of day so the result is midnight at the start of that Monday.
        nowTime -= nowTime.TimeOfDay;
        return nowTime;
    }

    /// <summary>
    /// 对时间做简单的字符处理，只显示时间差最大的单位，例如秒、分、小时和天
    /// </summary>
    /// <param name="dateTime"></param>
    /// <returns></returns>
    public string GetFormatTimeSpan(DateTime dateTime) {
        var nowTime = TimeSvc.Instance.Now();
        // The span is target minus now, so a past dateTime gives a negative span; the formatter
        // below uses absolute values, so past and future read the same.
        var timeSpan = dateTime - nowTime;
        return GetFormatTimeSpan(timeSpan);
    }

    public string GetFormatTimeSpanWithMaxTimeSpan(DateTime dateTime, TimeSpan max) {
        var nowTime = TimeSvc.Instance.Now();
        var timeSpan = dateTime - nowTime;
        // Caps only the upper end; spans that are already past, and so negative, pass through
        // unchanged.
        if (timeSpan > max) timeSpan = max;
        return GetFormatTimeSpan(timeSpan);
    }

    public string GetFormatTimeSpan(TimeSpan timeSpan) {
        string result = string.Empty;
        var totalSeconds = Math.Abs(timeSpan.TotalSeconds);
        var totalMinutes = Math.Abs(timeSpan.TotalMinutes);
        var totalHours = Math.Abs(timeSpan.TotalHours);
        var totalDays = Math.Abs(timeSpan.TotalDays);
        // Picks the largest unit whose total reaches 1. Seconds are truncated by the int cast,
        // while minutes, hours and days use Math.Round, which rounds halves to even. For example,
        // 59.6 minutes is below an hour and shows as 60 minutes, and 1.5 hours shows as 2 hours.
        if (totalMinutes < 1) {
            result = String.Format(RichString.X秒, (int)totalSeconds);
        } else if (totalHours < 1) {
            result = String.Format(RichString.X分钟, Math.Round(totalMinutes, 0));
        } else if (totalDays < 1) {
            result = String.Format(RichString.X小时, Math.Round(totalHours, 0));
        } else {
            result = String.Format(RichString.X天, Math.Round(totalDays, 0));
        }
        return result;
    }

    /// <summary>
    /// 根据不同的条件, 判断功能是否开启
    /// </summary>
    /// <param name="funcOpenId"></param>
    /// <param name="showToast"></param>
    /// <returns></returns>
    public bool IsFunctionOpen(Int32 funcOpenId, bool showToast = false) {
        // In the development mode every function counts as open and no config is consulted.
        if (AppEnv.Instance.开发模式) {
            return true;
        }
        var funcOpenInfo = ClientFunctionOpenCollection.Instance.GetCfgRow(funcOpenId);
        // An id with no config row is treated as closed, with no toast.
        if (funcOpenInfo == null) return false;

        // 等级不足
        if (PlayerSvc.Instance.Player.PlayerLv < funcOpenInfo.Level) {
            // The checks run in order: level, then story carbon, then owned characters. Only the
            // first failing check shows its toast.
            if (showToast) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(string.Format(RichString.解锁需要等级达到X, funcOpenInfo.Level));
            }
            return false;
        }

        if (funcOpenInfo.CarbonId > 0) {
            // 通关故事模式
            var carbon = CarbonSvc.Instance.CarbonPool.GetCarbon(funcOpenInfo.CarbonId);

            // The function stays closed until that carbon exists in the pool with Passed status.
            if (carbon == null || carbon.Status != Carbon_CarbonStatus.CarbonStatus_Passed) 
            {
                if (showToast) {
                    // The chapter shown is the carbon's offset from CarbonSvc.FirstCarbonId plus
                    // one, so the first carbon reads as story 1.
                    var chapter = funcOpenInfo.CarbonId - CarbonSvc.FirstCarbonId;
                    AppEnv.Instance.TopGUI.ToastMgr.ShowToast(string.Format(RichString.解锁需要完成故事X, chapter+1));
                }
                return false;
            }
        }

        if (funcOpenInfo.OwnChaCnt > 0) {
            // Only normal characters that are owned count toward the requirement.
            var cnt = ChaSvc.Instance.ChaPool.GetNormalChas(c => c.IsOwned).Count;
            if (cnt < funcOpenInfo.OwnChaCnt) {
                if (showToast) {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowToast(string.Format(RichString.解锁需要拥有角色X个, funcOpenInfo.OwnChaCnt));
                }
                return false;
            }
        }

        return true;
    }

    public void RefreshBtnFunciton(Button btn, int cfgId) {
        var isOpened = IsFunctionOpen(cfgId, false);
        this.SetBtnFunctionOpen(btn, isOpened);
    }

    public void SetBtnFunctionOpen(Button btn, Boolean isOpened) {
        // When the function is closed, the button is grayed and its optional "LockImage" child is
        // shown and set non-gray. When it is open, the button is un-grayed and the lock image is
        // hidden.
        btn.transform.SetGray(!isOpened);

        var trans = btn.transform.FindChild("LockImage");
        if (trans != null) {
            trans.gameObject.SetActive(!isOpened);
            trans.SetGray(isOpened);
        }
    }

    public void SetAllImagesGray(GameObject gameobject, bool isGray) {
        Image[] images = gameobject.GetComponentsInChildren<Image>();
        foreach (var img in images) {
            img.SetGray(isGray);
        }
    }

    /// <summary>
    /// 设置按钮是否允许交互和置灰
    /// </summary>
    /// <param name="btn"></param>
    /// <param name="isInteractable"></param>
    public void SetBtnInteractable(Button btn, Boolean isInteractable) {
        if (btn != null) {
            btn.interactable = isInteractable;
            // Grays every Image under the button, including nested ones, whenever it is not
            // interactable.
            Image[] images = btn.GetComponentsInChildren<Image>();
            foreach (var img in images) {
                img.SetGray(!isInteractable);
            }
        }
    }

    /// <summary>
    /// 获取玩法的文字
    /// </summary>
    /// <returns></returns>
    public string GetPatternStr(Lobby_LobbyPattern pattern) {
        var str = string.Empty;

        // The enum value is used directly as the config row id; a pattern with no row yields an
        // empty string.
        var cfg = DeskPatternCfgCollection.Instance.GetCfgRow((int)pattern);
        if (cfg != null) {
            str = cfg.Name;
        }

        return str;
    }

    public string GetAddiPropStr(EAddiProe type, float old, float cur) {
        var str = string.Empty;
        // Green marks an increase. Equal or lower values are shown in red.
        var color = cur > old ? Color.green : Color.red;
        var colorStr = ColorUtility.ToHtmlStringRGBA(color);
        switch (type) {
            case EAddiProe.Addi_MaxHp:
                str = string.Format(RichString.加成_初始HP增加, colorStr, old, cur);
                break;
            case EAddiProe.Addi_BornCash:
                str = string.Format(RichString.加成_初始资金增加, colorStr, old, cur);
                break;
            case EAddiProe.Addi_Percent_个人积分:
                str = string.Format(RichString.加成_个人积分增加, colorStr, old, cur);
                break;
            case EAddiProe.Addi_Percent_激斗积分:
                str = string.Format(RichString.加成_激斗积分增加, colorStr, old, cur);
                break;
            case EAddiProe.Addi_Percent_年兽鳞片:
                str = string.Format(RichString.加成_年兽鳞片增加, colorStr, old, cur);
                break;
            case EAddiProe.Addi_Percent_组队积分:
                str = string.Format(RichString.加成_组队积分增加, colorStr, old, cur);
                break;
            case EAddiProe.Addi_Percent_金币收益:
                str = string.Format(RichString.加成_金币收益增加, colorStr, old, cur);
                break;
            case EAddiProe.Addi_PrivateWeapon_Atk:
                str = string.Format(RichString.加成_专属武器攻击增加, colorStr, old, cur);
                break;
            case EAddiProe.Addi_RoadTollPercent:
                // This bonus is stored as a fraction and multiplied by 100 for display; for
                // example, 0.05 becomes 5. Types not listed return an empty string.
                str = string.Format(RichString.加成_过路费增加, colorStr, old*100, cur*100);
                break;
            default:
                break;
        }
        return str;
    }

    /// <summary>
    /// 把Url和参数值列表拼接在一起，
    /// 例如：给Url invoke.php，以及参数 p1、timestamp，拼接得
    /// "invoke.php?p1=...&amp;timestamp=..."
    /// </summary>
    /// <param name="url"></param>
    /// <param name="paraDict"></param>
    /// <returns></returns>
    public string HttpGetUrl_JoinParaDict(string url, Dictionary<string, string> paraDict) {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        bool first = true;
        foreach (var item in paraDict) {
            // Pairs with a null or empty value are skipped. Values are URL-escaped and keys are
            // not. For example, {p1:"x", t:"", ts:"5"} gives "url?p1=x&ts=5". If every value is
            // empty, the result ends in a bare "?".
            if (string.IsNullOrEmpty(item.Value)) continue;

            if (first) {
                first = false;
            } else {
                sb.Append("&");
            }
            sb.AppendFormat("{0}={1}", item.Key, WWW.EscapeURL(item.Value.ToString()));
        }

        return string.Format("{0}?{1}", url, sb.ToString());

    }

    /// <summary>
    /// 根据角色的品质获取UI上显示的图片
    /// </summary>
    /// <param name="quality"></param>
    /// <returns></returns>
    public Sprite GetQualityImg(EItemQuality quality) {
        var atlasName = String.Format("Textures/UI/ChaSelectPage/Quality_{0}", (int)quality);
        return Resources.Load<Sprite>(atlasName);
    }

    public ItemScript AddItem(Transform root) {
        return root.AddChildFromPrefab<ItemScript>(GetItemPrefab());
    }

    public ItemCell AddItemCell(Transform root) {
        return root.AddChildFromPrefab<ItemCell>(Resources.Load<GameObject>("Prefabs/Item/ItemCell"));
    }

    public void SetNoItem(Transform root) {
        root.DestroyChildren();
        root.AddChildFromPrefab(Resources.Load<GameObject>("Prefabs/Item/NoItem"));
    }

    /// <summary>
    /// 返回 Item 空预置，已缓存不需销毁
    /// </summary>
    /// <returns></returns>
    public GameObject GetItemPrefab() {
        // Loaded on the first call and reused after that; callers clone it and must not destroy
        // this reference.
        if (mItemPrefab == null) {
            mItemPrefab = Resources.Load<GameObject>("Prefabs/Item/Item");
        }

        return mItemPrefab;
    }

    /// <summary>
    /// 获取物品框
    /// </summary>
    /// <param name="itemInfo"></param>
    /// <returns></returns>
    public Sprite GetItemIconBg(ItemInfo itemInfo) {
        string bgName = "ItemBg3";
        // Character items use ItemBg2; every other item type uses ItemBg3. Both load from the item
        // texture folder through the string overload of GetItemIcon.
        if (itemInfo.ItemType == ItemType.ChaItem) {
            bgName = "ItemBg2";
        }
        return GetItemIcon(bgName);
    }

    /// <summary>
    /// 获取物品的Icon
    /// </summary>
    /// <param name="tid"></param>
    /// <returns></returns>
    public Sprite GetItemIcon(int tid) {
        // The tid and ItemInfo overloads both resolve to an icon name and end in the string
        // overload, which loads from Textures/Item.
        var itemInfo = ItemCfgCollection.Instance.GetItemInfo(tid);
        return GetItemIcon(itemInfo);
    }

    /// <summary>
    /// 获取物品的Icon
    /// </summary>
    /// <param name="itemInfo"></param>
    /// <returns></returns>
    public Sprite GetItemIcon(ItemInfo itemInfo) {
        return GetItemIcon(itemInfo.Icon);
    }

    /// <summary>
    /// 获取物品的Icon
    /// </summary>
    /// <param name="iconName"></param>
    /// <returns></returns>
    public Sprite GetItemIcon(string iconName) {
        var format = "Textures/Item/{0}";
        return Resources.Load<Sprite>(String.Format(format, iconName));
    }

    /// <summary>
    /// 显示Ssr角色左右两侧绕圈的特效
    /// </summary>
    public void ShowSSREff(List<Int32> chaIdList, Action cb) {
        // An empty list returns at once and cb is not invoked, so callers relying on the callback
        // must handle that case.
        if(chaIdList.Count <= 0){
            return;
        }
        var res = Resources.Load<GameObject>("Prefabs/CmtScene/LuckDraw/ShowSSREffPage");
        var page = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<ShowSSREffPage>(res);

        page.SetData(chaIdList, cb);
    }

    /// <summary>
    /// 获取头像Sprite
    /// </summary>
    /// <param name="headId"></param>
    /// <returns></returns>
    public Sprite GetHeadIcon(int headId) {
        var resSprite = mEmptySprite;
        var itemInfo = ItemCfgCollection.Instance.GetItemInfo(headId);

        // An unknown head id returns the empty sprite instead of failing.
        if (itemInfo != null) {
            resSprite = GetItemIcon(itemInfo.Icon);
        }
        return resSprite;
    }

    /// <summary>
    /// 获取VIP边框Sprite
    /// </summary>
    /// <param name="vipLv"></param>
    /// <returns></returns>
    public Sprite GetVipFrame(int vipLv) {
        return Resources.Load<Sprite>("Textures/UI/Head/HeadFrame_" + vipLv);
    }

    /// <summary>
    /// 获取VIP的Sprite
    /// </summary>
    /// <param name="vipLv"></param>
    /// <returns></returns>
    public Sprite GetVipSp(int vipLv) {
        var resSprite = mEmptySprite;

        // VIP level 0 has no badge and returns the empty sprite.
        if (vipLv == 0) return resSprite;

        return Resources.Load<Sprite>("Textures/UI/Head/Vip_" + vipLv);
    }

    /// <summary>
    /// 添加一组件包含头像、vip框、等级、
    /// </summary>
    /// <param name="root"></param>
    public HeadCompScript AddHead(Transform root) {
        var res = Resources.Load<GameObject>("Prefabs/Pub/Head/HeadComp");
        return root.AddChildFromPrefab<HeadCompScript>(res);
    }

    /// <summary>
    /// 做震动处理
    /// </summary>
    public void Vibrate() {
        // Vibrates only when the local setting allows it.
        if (LocalSvc.Instance.GetIsVibrate()) {
            Handheld.Vibrate();
        }
    }

    #endregion


    #region FingerGuide
    /// <summary>
    /// 展示指引手指
    /// </summary>
    public void ShowGuideFinger(GameObject go, string name) {
        return;
    }

    /// <summary>
    /// 隐藏指引手指
    /// </summary>
    public void HideGuideFinger() {
        // Clearing the reference after destroying it makes repeated calls do nothing.
        if (_CurFinger != null) {
            GameObject.Destroy(_CurFinger);
            _CurFinger = null;
        }
    }
    #endregion

    public void Log(object obj) {
    }

    public void LogCmd(string str) {
    }

    private string LogPath = "Log.txt";
    private object lock_LogPath = new object();

    private string LogCmdPath = "LogCmd.txt";

    private string LogExcuteOpPath = "LogExcuteOp.txt";
    public void LogExcuteOp(object obj) {
    }

    public String DevRoot {
        get {
            // Read from the DEV_ROOT environment variable on every access, falling back to a fixed
            // default path when it is unset or empty.
            var devRoot = System.Environment.GetEnvironmentVariable("DEV_ROOT");
            if (String.IsNullOrEmpty(devRoot)) {
                devRoot = "D:\\Dev";
            }
            return devRoot;
        }
    }
}
}
