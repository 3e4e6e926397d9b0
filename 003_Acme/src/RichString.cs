/// <summary>
/// Exposes a fixed set of text entries as read-only static properties, and every one of them
/// fetches its text from the ClientStringCfgCollection singleton by passing a string key to
/// GetContentByName. The key passed is the same text as the property name, so callers write
/// RichString.确定 instead of repeating the literal at each use. Nothing is stored in the class:
/// every read resolves Singleton&lt;ClientStringCfgCollection&gt;.Instance again and performs a
/// fresh lookup, so the returned text is whatever the collection gives at the moment of the read.
/// What comes back for a key the collection does not contain is decided by GetContentByName; this
/// class adds no check, default or fallback of its own.
/// </summary>
public static class RichString
{
    /// <summary>
    /// Every getter has this shape: resolve the singleton, then call GetContentByName with a
    /// literal. The lookup uses the literal, not the identifier. An IDE rename of the property
    /// leaves the literal untouched, so the lookup keeps working under the new name. Editing the
    /// literal alone changes which entry is read, even though callers still see the old property
    /// name. Keep the two identical when adding or changing entries, so that a property name can be
    /// searched for directly in the configuration data and the mapping stays one-to-one.
    /// </summary>
    public static string 月卡剩余X天 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("月卡剩余X天"); }
    public static string 价格 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("价格"); }
    /// <summary>
    /// The getters take no lock and keep no state, so this class adds nothing that concurrent
    /// readers could conflict over. Whether concurrent calls to the singleton accessor and to
    /// GetContentByName are supported is a property of those types, not of this class.
    /// </summary>
    public static string 帅哥 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("帅哥"); }
    public static string 美女 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("美女"); }
    /// <summary>
    /// The type names are written fully qualified on every line, so the class needs no using
    /// directives. It is declared with no namespace, so callers reach it simply as RichString. A
    /// property added here must also spell out Acme.Server.Common.Singleton and
    /// Acme.Configs.Rich.Mgr.ClientStringCfgCollection in full, or a using directive must be added
    /// above the class.
    /// </summary>
    public static string 确定 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("确定"); }
    public static string 取消 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("取消"); }
    /// <summary>
    /// The getter has no backing field, so reading RichString.金币 twice in one method performs two
    /// singleton resolutions and two lookups. In a loop or a frequently run path, read the property
    /// once into a local. If the collection's content were to change between two reads, the two
    /// results could differ, because the class holds no snapshot.
    /// </summary>
    public static string 金币 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("金币"); }
    public static string 说明 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("说明"); }
    public static string 奖励列表 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("奖励列表"); }
    /// <summary>
    /// A one-character key such as 或 costs the same as any other entry: the full singleton access
    /// and lookup. No getter here is shorter or cached.
    /// </summary>
    public static string 或 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("或"); }
    public static string 宝石 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("宝石"); }
    public static string 灵魂币 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("灵魂币"); }
    /// <summary>
    /// Keys are not limited to one script. RMB here, TimeSpanFormat and the Fmt_ entries further
    /// down use Latin letters, and 我的Id mixes both. The lookup receives the string exactly as
    /// written, so the literal must match the configuration entry character for character. How
    /// strictly the match is made is up to GetContentByName.
    /// </summary>
    public static string RMB { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("RMB"); }
    /// <summary>
    /// The run from X秒 to X天X小时 consists of separate keys that differ only in their suffix. Each
    /// property reads its own entry, and no property here combines one entry with another or
    /// derives one from another. Choosing among them for a given value is left to the caller,
    /// because this class does no arithmetic or formatting and returns the text exactly as the
    /// collection gives it.
    /// </summary>
    public static string X秒 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X秒"); }
    public static string X分钟 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X分钟"); }
    public static string X小时 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X小时"); }
    public static string X小时X分钟 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X小时X分钟"); }
    public static string X天 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X天"); }
    public static string X天X小时 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X天X小时"); }
    public static string 天赋 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("天赋"); }
    /// <summary>
    /// Names that look alike are still distinct keys. 个人模式排行榜 here and 个人模式 further down are two
    /// entries that are looked up independently, so editing one in the configuration has no effect
    /// on the other. The same holds for pairs such as 满级 and 已满级, 领取 and 已领取, 剩余X and 剩余换将卡, or
    /// 距离开始 and 距开始还有.
    /// </summary>
    public static string 个人模式排行榜 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("个人模式排行榜"); }
    public static string 昵称不合法 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("昵称不合法"); }
    public static string 组队模式排行榜 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("组队模式排行榜"); }
    public static string 激斗模式排行榜 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("激斗模式排行榜"); }
    /// <summary>
    /// The letter X inside a key is only part of the key string. This getter passes it unchanged
    /// and substitutes nothing. Filling values into the returned text, for example with
    /// string.Format or Replace, has to happen at the call site, and it depends on what the
    /// configured text actually contains.
    /// </summary>
    public static string X邀请你去他的房间 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X邀请你去他的房间"); }
    public static string 获取途径X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("获取途径X"); }
    public static string 剩余兑换次数 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("剩余兑换次数"); }
    public static string 可用部件 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("可用部件"); }
    public static string 衣服 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("衣服"); }
    public static string 背部 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("背部"); }
    public static string 头部 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("头部"); }
    public static string 武器 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("武器"); }
    public static string 嘴部 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("嘴部"); }
    public static string 眼部 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("眼部"); }
    public static string 脸部 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("脸部"); }
    public static string 已拥有 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("已拥有"); }
    public static string 第X天 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("第X天"); }
    public static string 等级X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("等级X"); }
    public static string 剩余数量X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("剩余数量X"); }
    public static string 满级 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("满级"); }
    public static string 已满级 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("已满级"); }
    public static string 领取 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("领取"); }
    public static string 关闭 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("关闭"); }
    public static string 已领取 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("已领取"); }
    public static string 以上 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("以上"); }
    public static string 已是好友 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("已是好友"); }
    public static string 没有改名卡 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("没有改名卡"); }
    public static string 是否主动刷新神秘商店 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("是否主动刷新神秘商店"); }
    public static string 是否主动刷新灵魂商店 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("是否主动刷新灵魂商店"); }
    public static string 转盘播报格式 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("转盘播报格式"); }
    /// <summary>
    /// The run from 故事模式 to 休闲模式 consists of plain label lookups with no parameter. The class maps
    /// no enum or numeric value to these properties. Code that needs the label for some mode value
    /// must do that mapping itself and read the matching property.
    /// </summary>
    public static string 故事模式 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("故事模式"); }
    public static string 个人模式 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("个人模式"); }
    public static string 组队模式 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("组队模式"); }
    public static string 激斗模式 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("激斗模式"); }
    public static string 魔王挑战 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("魔王挑战"); }
    public static string 排位模式 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("排位模式"); }
    public static string 比赛模式 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("比赛模式"); }
    public static string 休闲模式 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("休闲模式"); }
    /// <summary>
    /// 来自X的邮件 follows the same rule as the other X keys: the getter returns the configured text
    /// untouched, and any sender or value is inserted by the caller afterwards.
    /// </summary>
    public static string 来自X的邮件 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("来自X的邮件"); }
    public static string 免费 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("免费"); }
    public static string 距离免费 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("距离免费"); }
    public static string 已购买 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("已购买"); }
    public static string 购买 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("购买"); }
    public static string 出售成功 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("出售成功"); }
    public static string 不适用此角色 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("不适用此角色"); }
    public static string 出售可换取 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("出售可换取"); }
    /// <summary>
    /// TimeSpanFormat is read like any other entry and returned as a plain string. The class does
    /// not parse it or check that it is a usable format string. If the configured text is not valid
    /// for the formatting call the caller makes, for example TimeSpan.ToString or string.Format,
    /// the FormatException surfaces at that call, not in this getter.
    /// </summary>
    public static string TimeSpanFormat { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("TimeSpanFormat"); }
    public static string 换将卡不足 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("换将卡不足"); }
    public static string 游戏开始 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("游戏开始"); }
    public static string 已开始 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("已开始"); }
    public static string 距开始还有 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("距开始还有"); }
    public static string 开始游戏 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("开始游戏"); }
    public static string 加入 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加入"); }
    public static string 回合 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("回合"); }
    public static string X回合 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X回合"); }
    public static string 准备 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("准备"); }
    /// <summary>
    /// The entries from 加成_初始HP增加 to 加成_过路费增加 share the 加成_ prefix, and the underscore is part of
    /// both the identifier and the key. C# identifiers cannot contain spaces or most punctuation. A
    /// configuration key containing such characters therefore could not be mirrored by a same-named
    /// property under this pattern, although an underscore like this one is allowed.
    /// </summary>
    public static string 加成_初始HP增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加成_初始HP增加"); }
    public static string 加成_初始资金增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加成_初始资金增加"); }
    public static string 加成_个人积分增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加成_个人积分增加"); }
    public static string 加成_激斗积分增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加成_激斗积分增加"); }
    public static string 加成_年兽鳞片增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加成_年兽鳞片增加"); }
    public static string 加成_组队积分增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加成_组队积分增加"); }
    public static string 加成_金币收益增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加成_金币收益增加"); }
    public static string 加成_专属武器攻击增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加成_专属武器攻击增加"); }
    public static string 加成_过路费增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加成_过路费增加"); }
    /// <summary>
    /// The four consecutive entries 冠军 through 殿军 are independent properties, not an indexed list.
    /// Code that chooses among them by position needs its own switch or array over these four
    /// properties, because the class offers no indexer or lookup by number.
    /// </summary>
    public static string 冠军 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("冠军"); }
    public static string 亚军 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("亚军"); }
    public static string 季军 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("季军"); }
    public static string 殿军 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("殿军"); }
    public static string 举报成功 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("举报成功"); }
    public static string 评论次数已达上限 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("评论次数已达上限"); }
    public static string 请选择角色 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("请选择角色"); }
    public static string 此角色已被禁用 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("此角色已被禁用"); }
    public static string 此角色已被他人选择 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("此角色已被他人选择"); }
    public static string 请填写举报理由 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("请填写举报理由"); }
    public static string 已举报 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("已举报"); }
    public static string 某组 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("某组"); }
    /// <summary>
    /// Keys containing XX or XXX must be spelled with exactly that many letters. 是否竞猜XXX, 人员XX and
    /// 结束XXX are passed as written, and dropping or adding an X produces a different key that the
    /// collection would treat as a separate name.
    /// </summary>
    public static string 是否竞猜XXX { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("是否竞猜XXX"); }
    public static string 本组无法投注 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("本组无法投注"); }
    public static string 禁止重复投注 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("禁止重复投注"); }
    public static string 该组不参加竞猜 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("该组不参加竞猜"); }
    /// <summary>
    /// The digit 2 is part of both this key and the identifier. If the configured text is later
    /// changed to state a different count, the key stays 每组只能投注2次. The property name would then no
    /// longer match the text, but the lookup still works, because it goes by the key and not by the
    /// content.
    /// </summary>
    public static string 每组只能投注2次 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每组只能投注2次"); }
    public static string 本周冠军 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("本周冠军"); }
    /// <summary>
    /// The run from 无比赛 to 比赛中 is another set of plain labels. As with the mode labels, nothing
    /// here ties them to a state value, so the caller selects whichever property matches the state
    /// it is showing.
    /// </summary>
    public static string 无比赛 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("无比赛"); }
    public static string 正在报名中 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("正在报名中"); }
    public static string 正在竞猜中 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("正在竞猜中"); }
    public static string 即将进行十六强赛 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("即将进行十六强赛"); }
    public static string 十六强赛进行中 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("十六强赛进行中"); }
    public static string 十六强赛已结束 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("十六强赛已结束"); }
    public static string 即将进行八强赛 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("即将进行八强赛"); }
    public static string 八强赛进行中 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("八强赛进行中"); }
    public static string 八强赛已结束 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("八强赛已结束"); }
    public static string 即将进行决赛 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("即将进行决赛"); }
    public static string 决赛进行中 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("决赛进行中"); }
    public static string 比赛结束 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("比赛结束"); }
    public static string 比赛中 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("比赛中"); }
    public static string 体力不足 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("体力不足"); }
    public static string 获得兵力X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("获得兵力X"); }
    public static string 剩余免费刷新X次 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("剩余免费刷新X次"); }
    public static string 剩余换将卡 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("剩余换将卡"); }
    /// <summary>
    /// 剩余X and 剩余换将卡 start with the same characters but are unrelated entries. The class does not
    /// build one from the other or fall back from one to the other.
    /// </summary>
    public static string 剩余X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("剩余X"); }
    public static string 没有其他角色可更换 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("没有其他角色可更换"); }
    public static string 匹配已取消 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("匹配已取消"); }
    public static string 还需充值X元即可升为 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("还需充值X元即可升为"); }
    public static string X元 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X元"); }
    public static string VIPX签到双倍 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("VIPX签到双倍"); }
    public static string X票 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X票"); }
    public static string X后隐匿 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X后隐匿"); }
    public static string X后可攻击 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("X后可攻击"); }
    public static string 该商品未上架或已过期 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("该商品未上架或已过期"); }
    public static string 年兽活动未开放 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("年兽活动未开放"); }
    public static string 活动暂未开放 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("活动暂未开放"); }
    public static string 年兽暂未出现 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("年兽暂未出现"); }
    public static string 活动即将开放尽请期待 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("活动即将开放尽请期待"); }
    /// <summary>
    /// 结束XXX is returned as configured. The three X letters are part of the key and are not
    /// replaced by this getter.
    /// </summary>
    public static string 结束XXX { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("结束XXX"); }
    public static string 距离开始 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("距离开始"); }
    public static string 距离结束 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("距离结束"); }
    public static string 任务距离结束 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("任务距离结束"); }
    public static string 签到奖励广告 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("签到奖励广告"); }
    public static string 没有搜索到相关结果 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("没有搜索到相关结果"); }
    public static string 请勿频繁发送 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("请勿频繁发送"); }
    public static string 您已被禁言 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("您已被禁言"); }
    public static string 统一着装成功 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("统一着装成功"); }
    public static string 富豪闯三国 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("富豪闯三国"); }
    public static string 邀请你组队 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("邀请你组队"); }
    public static string 房主留言 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("房主留言"); }
    public static string 人员XX { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("人员XX"); }
    public static string 我的Id { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("我的Id"); }
    public static string 猜中获得宝石 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("猜中获得宝石"); }
    /// <summary>
    /// 卡片描述展示1 and 卡片描述展示2 differ only in the trailing digit and are two separate entries. A caller
    /// that builds the key from a number at runtime cannot use these properties, because properties
    /// take no argument. Such a caller would pass the composed key to GetContentByName itself.
    /// </summary>
    public static string 卡片描述展示1 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("卡片描述展示1"); }
    public static string 卡片描述展示2 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("卡片描述展示2"); }
    /// <summary>
    /// The Fmt_ entries are returned unformatted, like every other entry. The caller inserts any
    /// values, and a mismatch between the configured text and the arguments the caller supplies
    /// shows up only at that formatting call, not when the property is read.
    /// </summary>
    public static string Fmt_攻 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("Fmt_攻"); }
    public static string Fmt_暴击率 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("Fmt_暴击率"); }
    public static string Fmt_暴击加成 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("Fmt_暴击加成"); }
    /// <summary>
    /// The block from 每日免费换将次数 down to 每日签到万能碎片双倍 holds labels only. None of these properties
    /// carries a count, level or flag, so any number shown beside one of them has to be obtained
    /// separately and combined with the label by the caller.
    /// </summary>
    public static string 每日免费换将次数 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日免费换将次数"); }
    public static string 每日免费转盘次数增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日免费转盘次数增加"); }
    public static string 每日签到金币双倍 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日签到金币双倍"); }
    public static string 每日魔王模式体力上限 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日魔王模式体力上限"); }
    public static string 托管AI智力 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("托管AI智力"); }
    public static string 托管AI智力增强 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("托管AI智力增强"); }
    public static string 每日签到建材宝箱双倍 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日签到建材宝箱双倍"); }
    public static string 每日免费扫荡魔王次数 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日免费扫荡魔王次数"); }
    public static string 神秘商店每日免费刷新次数 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("神秘商店每日免费刷新次数"); }
    public static string 每日每周任务免费刷新次数 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日每周任务免费刷新次数"); }
    public static string 每日免费探索次数增加 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日免费探索次数增加"); }
    public static string 比赛可查看投票票数 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("比赛可查看投票票数"); }
    public static string 家园掠夺可托管 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("家园掠夺可托管"); }
    public static string 家园掠夺可跳过 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("家园掠夺可跳过"); }
    public static string 可以观战模式下聊天 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("可以观战模式下聊天"); }
    public static string 每日签到宝石双倍 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日签到宝石双倍"); }
    public static string 赛季奖励加成 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("赛季奖励加成"); }
    public static string 每日签到万能碎片双倍 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("每日签到万能碎片双倍"); }
    public static string 离线 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("离线"); }
    public static string 投降 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("投降"); }
    public static string 逃跑 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("逃跑"); }
    public static string 没有风水建筑 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("没有风水建筑"); }
    public static string 观战玩家X名 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("观战玩家X名"); }
    public static string 已进攻 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("已进攻"); }
    public static string 进攻 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("进攻"); }
    public static string 派遣完成 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("派遣完成"); }
    public static string 派遣中 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("派遣中"); }
    public static string 派遣 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("派遣"); }
    /// <summary>
    /// The texts from 登录成功 to 版本太低 are fetched through the same singleton as everything else, and
    /// this class holds no built-in fallback for them. What is shown depends entirely on what the
    /// collection returns at the moment of the read.
    /// </summary>
    public static string 登录成功 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("登录成功"); }
    public static string 登录失败 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("登录失败"); }
    public static string 未取得服务器列表 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("未取得服务器列表"); }
    public static string 请先选择服务器 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("请先选择服务器"); }
    public static string 您的版本太低 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("您的版本太低"); }
    public static string 注册成功 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("注册成功"); }
    public static string 注册失败 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("注册失败"); }
    public static string 正在加载 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("正在加载"); }
    public static string 加载失败 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("加载失败"); }
    public static string 网络不通畅 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("网络不通畅"); }
    public static string 有新版本 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("有新版本"); }
    public static string 版本太低 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("版本太低"); }
    /// <summary>
    /// 地价X, 限赠X and 下次领取X end in X as part of their keys. As with the other X entries, the getter
    /// substitutes nothing, so the caller supplies the value.
    /// </summary>
    public static string 地价X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("地价X"); }
    public static string 限赠X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("限赠X"); }
    public static string 下次领取X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("下次领取X"); }
    public static string 今日已达上限 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("今日已达上限"); }
    public static string 方案 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("方案"); }
    public static string 与您不在同一服务器 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("与您不在同一服务器"); }
    /// <summary>
    /// Each of the three 解锁需要 keys has a different suffix and is read separately. The class does
    /// not choose among them, so the caller picks the entry that fits the condition it is reporting
    /// and supplies any value itself.
    /// </summary>
    public static string 解锁需要等级达到X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("解锁需要等级达到X"); }
    public static string 解锁需要完成故事X { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("解锁需要完成故事X"); }
    public static string 解锁需要拥有角色X个 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("解锁需要拥有角色X个"); }
    public static string 未邀请玩家 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("未邀请玩家"); }
    public static string 奖励已通过邮件发送至邮箱 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("奖励已通过邮件发送至邮箱"); }
    public static string 添加机器人提示 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("添加机器人提示"); }
    /// <summary>
    /// 复制成功 closes the list. To add a text, add one more line in the same shape, with the
    /// identifier and the literal kept identical, and make sure the key exists in the
    /// ClientStringCfgCollection data. Nothing in this class checks at build time that a key is
    /// present. A typo in the literal therefore compiles and only shows up when the property is
    /// read at runtime.
    /// </summary>
    public static string 复制成功 { get => Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientStringCfgCollection>.Instance.GetContentByName("复制成功"); }
}
