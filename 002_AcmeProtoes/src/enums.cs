/*
 * Declares the numeric identifiers and state codes that the ProtoBuf library (protobuf-net) reads
 * and writes as enum values. The CMD_ enums hold command numbers in pairs: for every pair here,
 * the SC-named value is the CS-named value plus 5898240. Some commands exist in only one
 * direction. The remaining enums are small status and category codes stored in message fields.
 * Each attribute repeats the member's name and number, and protobuf writes an enum as its integer,
 * so a number here cannot change without breaking every peer that still uses the old number.
 */
using ProtoBuf;
namespace Acme.Protoes
{
    /// <summary>
    /// CS-named members here run from 402690 to 402707 and SC-named ones from 6300930 to 6300947.
    /// Each pair differs by 5898240, so 402690 + 5898240 = 6300930 for GetMailList. The numbers are
    /// not contiguous: 402698 through 402703 are not members. When adding a member, choose an
    /// unused number and give the ProtoEnum attribute the same Name and Value as the C# member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_Mail")]
    public enum CMD_Mail
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_GetMailList", Value=402690)]
        CMD_CS_Mail_GetMailList = 402690,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_GetMailList", Value=6300930)]
        CMD_SC_Mail_GetMailList = 6300930,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_GetMailData", Value=402691)]
        CMD_CS_Mail_GetMailData = 402691,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_GetMailData", Value=6300931)]
        CMD_SC_Mail_GetMailData = 6300931,
            
        /// <summary>
        /// This SC-named member has no CS-named partner, so 402692 is not a member. Code that finds
        /// the paired number by subtracting 5898240 gets a value that matches no member here.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_RcvNewMails", Value=6300932)]
        CMD_SC_Mail_RcvNewMails = 6300932,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_RemoveMails", Value=402693)]
        CMD_CS_Mail_RemoveMails = 402693,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_RemoveMails", Value=6300933)]
        CMD_SC_Mail_RemoveMails = 6300933,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_SendMail", Value=402694)]
        CMD_CS_Mail_SendMail = 402694,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_SendMail", Value=6300934)]
        CMD_SC_Mail_SendMail = 6300934,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_LockMail", Value=402695)]
        CMD_CS_Mail_LockMail = 402695,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_LockMail", Value=6300935)]
        CMD_SC_Mail_LockMail = 6300935,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_UnlockMail", Value=402696)]
        CMD_CS_Mail_UnlockMail = 402696,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_UnlockMail", Value=6300936)]
        CMD_SC_Mail_UnlockMail = 6300936,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_ExtractAttachment", Value=402697)]
        CMD_CS_Mail_ExtractAttachment = 402697,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_ExtractAttachment", Value=6300937)]
        CMD_SC_Mail_ExtractAttachment = 6300937,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_ExtractAll", Value=402704)]
        CMD_CS_Mail_ExtractAll = 402704,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_ExtractAll", Value=6300944)]
        CMD_SC_Mail_ExtractAll = 6300944,
            
        /// <summary>
        /// Readed has only a CS-named member; 6300945, which the offset would give as its partner,
        /// is not a member of this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_Readed", Value=402705)]
        CMD_CS_Mail_Readed = 402705,
            
        /// <summary>
        /// Each pair from here to the end of the enum follows the same offset. For example, 402706
        /// + 5898240 = 6300946 for GetUnReadMailCnt.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_GetUnReadMailCnt", Value=402706)]
        CMD_CS_Mail_GetUnReadMailCnt = 402706,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_GetUnReadMailCnt", Value=6300946)]
        CMD_SC_Mail_GetUnReadMailCnt = 6300946,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_RemoveGarbageMails", Value=402707)]
        CMD_CS_Mail_RemoveGarbageMails = 402707,
            
        /// <summary>
        /// The last member of each enum here has no trailing comma. A member added after it needs a
        /// comma on this line.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_RemoveGarbageMails", Value=6300947)]
        CMD_SC_Mail_RemoveGarbageMails = 6300947
    }
    
    /// <summary>
    /// Misc commands use 393985 to 393988 for CS-named members and 6292225 to 6292227 for SC-named
    /// ones, with the same 5898240 gap. For example, 393985 + 5898240 = 6292225 for GetServerTime.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_Misc")]
    public enum CMD_Misc
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Misc_GetServerTime", Value=393985)]
        CMD_CS_Misc_GetServerTime = 393985,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Misc_GetServerTime", Value=6292225)]
        CMD_SC_Misc_GetServerTime = 6292225,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Misc_GetExtElemList", Value=393986)]
        CMD_CS_Misc_GetExtElemList = 393986,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Misc_GetExtElemList", Value=6292226)]
        CMD_SC_Misc_GetExtElemList = 6292226,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Misc_GetExtElem", Value=393987)]
        CMD_CS_Misc_GetExtElem = 393987,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Misc_GetExtElem", Value=6292227)]
        CMD_SC_Misc_GetExtElem = 6292227,
            
        /// <summary>
        /// ReportPlayerAction is CS-only; no member has the value 6292228.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Misc_ReportPlayerAction", Value=393988)]
        CMD_CS_Misc_ReportPlayerAction = 393988
    }
    
    /// <summary>
    /// PGroup CS-named values start at 406273, so the matching SC-named value is 406273 + 5898240 =
    /// 6304513. After GetPGroup (406276) the numbers jump to 406289. Values in between are not
    /// members.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_PGroup")]
    public enum CMD_PGroup
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_PGroup_CreatePGroup", Value=406273)]
        CMD_CS_PGroup_CreatePGroup = 406273,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_CreatePGroup", Value=6304513)]
        CMD_SC_PGroup_CreatePGroup = 6304513,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_PGroup_EnterPGroup", Value=406274)]
        CMD_CS_PGroup_EnterPGroup = 406274,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_EnterPGroup", Value=6304514)]
        CMD_SC_PGroup_EnterPGroup = 6304514,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_PGroup_ExitPGroup", Value=406275)]
        CMD_CS_PGroup_ExitPGroup = 406275,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_ExitPGroup", Value=6304515)]
        CMD_SC_PGroup_ExitPGroup = 6304515,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_PGroup_GetPGroup", Value=406276)]
        CMD_CS_PGroup_GetPGroup = 406276,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_GetPGroup", Value=6304516)]
        CMD_SC_PGroup_GetPGroup = 6304516,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_PGroup_InviteFriendToPGroup", Value=406289)]
        CMD_CS_PGroup_InviteFriendToPGroup = 406289,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_InviteFriendToPGroup", Value=6304529)]
        CMD_SC_PGroup_InviteFriendToPGroup = 6304529,
            
        /// <summary>
        /// RcvInvition and, below, InvitionIsRefused are SC-only. Their offset partners, 406290 and
        /// 406293, are not members, so any lookup keyed on a CS number never reaches them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_RcvInvition", Value=6304530)]
        CMD_SC_PGroup_RcvInvition = 6304530,
            
        /// <summary>
        /// ApproveInvition and RefuseInvition keep the paired pattern: 406291 ↔ 6304531 and 406292
        /// ↔ 6304532. This sits between the two SC-only members above and below.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_PGroup_ApproveInvition", Value=406291)]
        CMD_CS_PGroup_ApproveInvition = 406291,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_ApproveInvition", Value=6304531)]
        CMD_SC_PGroup_ApproveInvition = 6304531,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_PGroup_RefuseInvition", Value=406292)]
        CMD_CS_PGroup_RefuseInvition = 406292,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_RefuseInvition", Value=6304532)]
        CMD_SC_PGroup_RefuseInvition = 6304532,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_InvitionIsRefused", Value=6304533)]
        CMD_SC_PGroup_InvitionIsRefused = 6304533,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_PGroup_Match", Value=406294)]
        CMD_CS_PGroup_Match = 406294,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_PGroup_Match", Value=6304534)]
        CMD_SC_PGroup_Match = 6304534
    }
    
    /// <summary>
    /// Player CS-named values start at 393473 and pair with SC-named values starting at 6291713
    /// (393473 + 5898240). Some members below break the pairing: Upgrade and ErrOccured are
    /// SC-only, and SelectPlayer4Admin is CS-only.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_Player")]
    public enum CMD_Player
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_CreatePlayer", Value=393473)]
        CMD_CS_Player_CreatePlayer = 393473,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_CreatePlayer", Value=6291713)]
        CMD_SC_Player_CreatePlayer = 6291713,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_SelectPlayer", Value=393474)]
        CMD_CS_Player_SelectPlayer = 393474,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_SelectPlayer", Value=6291714)]
        CMD_SC_Player_SelectPlayer = 6291714,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_GetAllData", Value=393475)]
        CMD_CS_Player_GetAllData = 393475,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_GetAllData", Value=6291715)]
        CMD_SC_Player_GetAllData = 6291715,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_GetPlayer", Value=393476)]
        CMD_CS_Player_GetPlayer = 393476,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_GetPlayer", Value=6291716)]
        CMD_SC_Player_GetPlayer = 6291716,
            
        /// <summary>
        /// 393477 and its partner 6291717 are skipped, so GetPlayerStatus continues the pattern at
        /// 393478 ↔ 6291718.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_GetPlayerStatus", Value=393478)]
        CMD_CS_Player_GetPlayerStatus = 393478,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_GetPlayerStatus", Value=6291718)]
        CMD_SC_Player_GetPlayerStatus = 6291718,
            
        /// <summary>
        /// Upgrade is SC-only; 393479, its CS-side counterpart by the offset, is not a member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_Upgrade", Value=6291719)]
        CMD_SC_Player_Upgrade = 6291719,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_ChangeHead", Value=393480)]
        CMD_CS_Player_ChangeHead = 393480,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_ChangeHead", Value=6291720)]
        CMD_SC_Player_ChangeHead = 6291720,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_ModiSigDesc", Value=393481)]
        CMD_CS_Player_ModiSigDesc = 393481,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_ModiSigDesc", Value=6291721)]
        CMD_SC_Player_ModiSigDesc = 6291721,
            
        /// <summary>
        /// Numbers jump from 393481 to 393488 here. The pairing still holds: 393488 + 5898240 =
        /// 6291728.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_ChangeNickName", Value=393488)]
        CMD_CS_Player_ChangeNickName = 393488,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_ChangeNickName", Value=6291728)]
        CMD_SC_Player_ChangeNickName = 6291728,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_ChangeChengHao", Value=393489)]
        CMD_CS_Player_ChangeChengHao = 393489,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_ChangeChengHao", Value=6291729)]
        CMD_SC_Player_ChangeChengHao = 6291729,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_GetInviteData", Value=393490)]
        CMD_CS_Player_GetInviteData = 393490,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_GetInviteData", Value=6291730)]
        CMD_SC_Player_GetInviteData = 6291730,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_UseInviteCode", Value=393491)]
        CMD_CS_Player_UseInviteCode = 393491,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_UseInviteCode", Value=6291731)]
        CMD_SC_Player_UseInviteCode = 6291731,
            
        /// <summary>
        /// SelectPlayer4Admin is CS-only; 6291732 is not a member. SearchPlayers below resumes the
        /// paired pattern at 393493 ↔ 6291733.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_SelectPlayer4Admin", Value=393492)]
        CMD_CS_Player_SelectPlayer4Admin = 393492,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_SearchPlayers", Value=393493)]
        CMD_CS_Player_SearchPlayers = 393493,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_SearchPlayers", Value=6291733)]
        CMD_SC_Player_SearchPlayers = 6291733,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_LockGlobalShortMsg", Value=393494)]
        CMD_CS_Player_LockGlobalShortMsg = 393494,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_LockGlobalShortMsg", Value=6291734)]
        CMD_SC_Player_LockGlobalShortMsg = 6291734,
            
        /// <summary>
        /// ErrOccured is SC-only and stands far past the other Player values. Its offset partner,
        /// 6291865 − 5898240 = 393625, is not a member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_ErrOccured", Value=6291865)]
        CMD_SC_Player_ErrOccured = 6291865
    }
    
    /// <summary>
    /// Rank uses 394753 ↔ 6292993 for its one request pair.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_Rank")]
    public enum CMD_Rank
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Rank_GetRankList", Value=394753)]
        CMD_CS_Rank_GetRankList = 394753,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Rank_GetRankList", Value=6292993)]
        CMD_SC_Rank_GetRankList = 6292993,
            
        /// <summary>
        /// UpgradeDuanWeiLevel is SC-only at 6292994; 394754 is not a member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Rank_UpgradeDuanWeiLevel", Value=6292994)]
        CMD_SC_Rank_UpgradeDuanWeiLevel = 6292994
    }
    
    /// <summary>
    /// RemoteStorage starts at 394498 rather than at a round start value. Each of its three pairs
    /// keeps the 5898240 gap, for example 394500 ↔ 6292740 for SaveElem.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_RemoteStorage")]
    public enum CMD_RemoteStorage
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_RemoteStorage_GetList", Value=394498)]
        CMD_CS_RemoteStorage_GetList = 394498,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_RemoteStorage_GetList", Value=6292738)]
        CMD_SC_RemoteStorage_GetList = 6292738,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_RemoteStorage_GetElem", Value=394499)]
        CMD_CS_RemoteStorage_GetElem = 394499,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_RemoteStorage_GetElem", Value=6292739)]
        CMD_SC_RemoteStorage_GetElem = 6292739,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_RemoteStorage_SaveElem", Value=394500)]
        CMD_CS_RemoteStorage_SaveElem = 394500,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_RemoteStorage_SaveElem", Value=6292740)]
        CMD_SC_RemoteStorage_SaveElem = 6292740
    }
    
    /// <summary>
    /// ShortMsg pairs start at 402945 ↔ 6301185. RcvNewShortMsgs is SC-only and ReadedShortMsgs is
    /// CS-only.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_ShortMsg")]
    public enum CMD_ShortMsg
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_ShortMsg_GetPersonalShortMsgList", Value=402945)]
        CMD_CS_ShortMsg_GetPersonalShortMsgList = 402945,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_GetPersonalShortMsgList", Value=6301185)]
        CMD_SC_ShortMsg_GetPersonalShortMsgList = 6301185,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_ShortMsg_GetConferenceShortMsgList", Value=402946)]
        CMD_CS_ShortMsg_GetConferenceShortMsgList = 402946,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_GetConferenceShortMsgList", Value=6301186)]
        CMD_SC_ShortMsg_GetConferenceShortMsgList = 6301186,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_ShortMsg_GetGlobalShortMsgList", Value=402947)]
        CMD_CS_ShortMsg_GetGlobalShortMsgList = 402947,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_GetGlobalShortMsgList", Value=6301187)]
        CMD_SC_ShortMsg_GetGlobalShortMsgList = 6301187,
            
        /// <summary>
        /// SC-only member; its offset partner 402948 is not a member, which is why SendShortMsg
        /// below starts at 402949.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_RcvNewShortMsgs", Value=6301188)]
        CMD_SC_ShortMsg_RcvNewShortMsgs = 6301188,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_ShortMsg_SendShortMsg", Value=402949)]
        CMD_CS_ShortMsg_SendShortMsg = 402949,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_SendShortMsg", Value=6301189)]
        CMD_SC_ShortMsg_SendShortMsg = 6301189,
            
        /// <summary>
        /// ReadedShortMsgs has no SC-named partner; 6301190 is not a member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_ShortMsg_ReadedShortMsgs", Value=402950)]
        CMD_CS_ShortMsg_ReadedShortMsgs = 402950
    }
    
    /// <summary>
    /// Store pairs start at 401921 ↔ 6300161. PaySucc is SC-only, and 401925 with its partner
    /// 6300165 is unused.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_Store")]
    public enum CMD_Store
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_GetCommonGoodsList", Value=401921)]
        CMD_CS_Store_GetCommonGoodsList = 401921,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_GetCommonGoodsList", Value=6300161)]
        CMD_SC_Store_GetCommonGoodsList = 6300161,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_GetRefreshedGoodsList", Value=401922)]
        CMD_CS_Store_GetRefreshedGoodsList = 401922,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_GetRefreshedGoodsList", Value=6300162)]
        CMD_SC_Store_GetRefreshedGoodsList = 6300162,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_Buy", Value=401923)]
        CMD_CS_Store_Buy = 401923,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_Buy", Value=6300163)]
        CMD_SC_Store_Buy = 6300163,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_GetOrderId", Value=401924)]
        CMD_CS_Store_GetOrderId = 401924,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_GetOrderId", Value=6300164)]
        CMD_SC_Store_GetOrderId = 6300164,
            
        /// <summary>
        /// PaySucc is SC-only; the offset would give 401926 as its partner, and that is not a
        /// member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_PaySucc", Value=6300166)]
        CMD_SC_Store_PaySucc = 6300166,
            
        /// <summary>
        /// The member name MatualRefresh is kept as written, because the ProtoEnum Name string must
        /// match it for schema names to stay stable.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_MatualRefresh", Value=401927)]
        CMD_CS_Store_MatualRefresh = 401927,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_MatualRefresh", Value=6300167)]
        CMD_SC_Store_MatualRefresh = 6300167,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_GetGoodsData", Value=401928)]
        CMD_CS_Store_GetGoodsData = 401928,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_GetGoodsData", Value=6300168)]
        CMD_SC_Store_GetGoodsData = 6300168
    }
    
    /// <summary>
    /// TimeRef has two full pairs, 394241 ↔ 6292481 and 394242 ↔ 6292482.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_TimeRef")]
    public enum CMD_TimeRef
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_TimeRef_GetTimeRefElemList", Value=394241)]
        CMD_CS_TimeRef_GetTimeRefElemList = 394241,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_TimeRef_GetTimeRefElemList", Value=6292481)]
        CMD_SC_TimeRef_GetTimeRefElemList = 6292481,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_TimeRef_GetTimeRefElem", Value=394242)]
        CMD_CS_TimeRef_GetTimeRefElem = 394242,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_TimeRef_GetTimeRefElem", Value=6292482)]
        CMD_SC_TimeRef_GetTimeRefElem = 6292482
    }
    
    /// <summary>
    /// User commands pair 393729 ↔ 6291969. The second pair sits 160 higher on both sides, at
    /// 393889 ↔ 6292129, so the offset still holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_User")]
    public enum CMD_User
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_User_ValidateToken", Value=393729)]
        CMD_CS_User_ValidateToken = 393729,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_User_ValidateToken", Value=6291969)]
        CMD_SC_User_ValidateToken = 6291969,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_User_ValidateToken4Pressure", Value=393889)]
        CMD_CS_User_ValidateToken4Pressure = 393889,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_User_ValidateToken4Pressure", Value=6292129)]
        CMD_SC_User_ValidateToken4Pressure = 6292129
    }
    
    /// <summary>
    /// Vip pairs run 395009 ↔ 6293249 through 395011 ↔ 6293251. PickupVipAwards2 is a separate
    /// command number from PickupVipAwards, not an alias.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CMD_Vip")]
    public enum CMD_Vip
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Vip_GetVipData", Value=395009)]
        CMD_CS_Vip_GetVipData = 395009,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Vip_GetVipData", Value=6293249)]
        CMD_SC_Vip_GetVipData = 6293249,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Vip_PickupVipAwards", Value=395010)]
        CMD_CS_Vip_PickupVipAwards = 395010,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Vip_PickupVipAwards", Value=6293250)]
        CMD_SC_Vip_PickupVipAwards = 6293250,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Vip_PickupVipAwards2", Value=395011)]
        CMD_CS_Vip_PickupVipAwards2 = 395011,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Vip_PickupVipAwards2", Value=6293251)]
        CMD_SC_Vip_PickupVipAwards2 = 6293251
    }
    
    /// <summary>
    /// Carbon_CarbonStatus has no member equal to 0. A default-initialised variable of this type
    /// therefore holds 0, which matches none of Locked, Unlocked or Passed. Code that switches over
    /// these members needs a branch for values outside 1 to 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Carbon_CarbonStatus")]
    public enum Carbon_CarbonStatus
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CarbonStatus_Locked", Value=1)]
        CarbonStatus_Locked = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CarbonStatus_Unlocked", Value=2)]
        CarbonStatus_Unlocked = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CarbonStatus_Passed", Value=3)]
        CarbonStatus_Passed = 3
    }
    
    /// <summary>
    /// Pay reasons are grouped by tens. The groups are 11–16, 21–22, 31–39 and 51–60. Only the
    /// listed numbers are members, so 36 and every value between the groups match no name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Fight_PayReason")]
    public enum Fight_PayReason
    {
            
        /// <summary>
        /// Pay_Unkown is 0, so a default-initialised Fight_PayReason already equals this member.
        /// Pay_Unkown is spelled as written, and its Name string must match.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Unkown", Value=0)]
        Pay_Unkown = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_LuckyCard", Value=11)]
        Pay_LuckyCard = 11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_BigLuckyCard", Value=12)]
        Pay_BigLuckyCard = 12,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_UnluckyCard", Value=13)]
        Pay_UnluckyCard = 13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_BigUnluckyCard", Value=14)]
        Pay_BigUnluckyCard = 14,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_LueDuoCard", Value=15)]
        Pay_LueDuoCard = 15,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_JiaoShuiCard", Value=16)]
        Pay_JiaoShuiCard = 16,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_PassStartBuilding", Value=21)]
        Pay_PassStartBuilding = 21,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_ExploreBuilding", Value=22)]
        Pay_ExploreBuilding = 22,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_RoadToll", Value=31)]
        Pay_RoadToll = 31,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_BuyArea", Value=32)]
        Pay_BuyArea = 32,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_BuyBuildings", Value=33)]
        Pay_BuyBuildings = 33,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_SellAreasAndBuildings", Value=34)]
        Pay_SellAreasAndBuildings = 34,
            
        /// <summary>
        /// After Pay_Broken at 35 the next member is 37, so 36 is not part of this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Broken", Value=35)]
        Pay_Broken = 35,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Steel", Value=37)]
        Pay_Steel = 37,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_MedicalFee", Value=38)]
        Pay_MedicalFee = 38,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_PKDegree", Value=39)]
        Pay_PKDegree = 39,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_IncomeTax", Value=51)]
        Pay_IncomeTax = 51,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_LandTax", Value=52)]
        Pay_LandTax = 52,
            
        /// <summary>
        /// 51 through 60 form the last block, so any new member here must use a number not already
        /// taken.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Steel_ZhenJi", Value=53)]
        Pay_Steel_ZhenJi = 53,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_AirBoxBuilding_Gold", Value=54)]
        Pay_AirBoxBuilding_Gold = 54,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Steel_TuTanShengLing", Value=55)]
        Pay_Steel_TuTanShengLing = 55,
            
        /// <summary>
        /// Pay_Empty_56 through Pay_Empty_60 give every value from 56 to 60 a member, so each of
        /// those numbers has a named member in this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Empty_56", Value=56)]
        Pay_Empty_56 = 56,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Empty_57", Value=57)]
        Pay_Empty_57 = 57,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Empty_58", Value=58)]
        Pay_Empty_58 = 58,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Empty_59", Value=59)]
        Pay_Empty_59 = 59,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pay_Empty_60", Value=60)]
        Pay_Empty_60 = 60
    }
    
    /// <summary>
    /// Fight_RoomType starts at 1, so default(Fight_RoomType), which is 0, is none of MapRoom,
    /// PKRoom or BarRoom.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Fight_RoomType")]
    public enum Fight_RoomType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"MapRoom", Value=1)]
        MapRoom = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PKRoom", Value=2)]
        PKRoom = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BarRoom", Value=3)]
        BarRoom = 3
    }
    
    /// <summary>
    /// LineState_Normal is 0, so an unset or default-initialised Fight_SeaterLineState reads as
    /// Normal. The other three states use 1 to 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Fight_SeaterLineState")]
    public enum Fight_SeaterLineState
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"LineState_Normal", Value=0)]
        LineState_Normal = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LineState_OffLine", Value=1)]
        LineState_OffLine = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LineState_Surrender", Value=2)]
        LineState_Surrender = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LineState_IsEscape", Value=3)]
        LineState_IsEscape = 3
    }
    
    /// <summary>
    /// Friend_FriendGroup uses 1 for Applying and 2 for Approved, and has no member equal to 0. A
    /// default-initialised value therefore matches neither group.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Friend_FriendGroup")]
    public enum Friend_FriendGroup
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Applying", Value=1)]
        Applying = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Approved", Value=2)]
        Approved = 2
    }
}
