/*
 * Converts lobby, mail, misc, player-group and player command enum values to and from protobuf
 * varint fields for the PbSerializer type model. Each enum gets static Write and/or Read
 * overloads, and C# overload resolution picks one by the enum parameter type. A Write emits field
 * header 1 with the Variant wire type and then the member's int value. A Read assumes the caller
 * has already consumed the field header and turns the next int back into the member with that
 * value. Both directions accept only the members listed in their if/else chains and pass anything
 * else to ThrowEnumException; the methods keep no state.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Decodes one CMD_Lobby value from the current field of source. The reader must already be
        /// positioned on the field by an earlier ReadFieldHeader, because this method reads only
        /// the value. Calling it twice without a new header between would take the next bytes of
        /// the stream as another value.
        /// </summary>
        private static CMD_Lobby Read(CMD_Lobby instance, ProtoReader source)
        {
            // Starting at default satisfies C#'s definite-assignment rule. The compiler treats the
            // ThrowEnumException call in the final else as an ordinary call that may return, so
            // result needs a value on that path as well.
            CMD_Lobby result = default;
            // Reading into int rather than casting straight to the enum lets each branch compare
            // against a member's declared number. A cast would silently accept a number with no
            // member; here such a number reaches the else branch instead.
            var fieldValue = source.ReadInt32();
            // Each branch tests one member, so a wire value matching the k-th member listed costs
            // k comparisons, and the chain grows linearly with the enum. For a new CMD_Lobby
            // member, add a branch here, or incoming values carrying it fall through to
            // ThrowEnumException.
            if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_InitData)
                result = CMD_Lobby.CMD_SC_Lobby_InitData;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_CreateDesk)
                result = CMD_Lobby.CMD_CS_Lobby_CreateDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_CreateDesk)
                result = CMD_Lobby.CMD_SC_Lobby_CreateDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_SearchDesks)
                result = CMD_Lobby.CMD_CS_Lobby_SearchDesks;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_SearchDesks)
                result = CMD_Lobby.CMD_SC_Lobby_SearchDesks;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_EnterDesk)
                result = CMD_Lobby.CMD_CS_Lobby_EnterDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_EnterDesk)
                result = CMD_Lobby.CMD_SC_Lobby_EnterDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_OtherEnterDesk)
                result = CMD_Lobby.CMD_SC_Lobby_OtherEnterDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ExitDesk)
                result = CMD_Lobby.CMD_CS_Lobby_ExitDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ExitDesk)
                result = CMD_Lobby.CMD_SC_Lobby_ExitDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_DestroyDesk)
                result = CMD_Lobby.CMD_SC_Lobby_DestroyDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_Handup)
                result = CMD_Lobby.CMD_CS_Lobby_Handup;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_Handup)
                result = CMD_Lobby.CMD_SC_Lobby_Handup;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_Handdown)
                result = CMD_Lobby.CMD_CS_Lobby_Handdown;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_Handdown)
                result = CMD_Lobby.CMD_SC_Lobby_Handdown;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_GetSeaterInfo)
                result = CMD_Lobby.CMD_CS_Lobby_GetSeaterInfo;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_GetSeaterInfo)
                result = CMD_Lobby.CMD_SC_Lobby_GetSeaterInfo;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_GetDeskData)
                result = CMD_Lobby.CMD_CS_Lobby_GetDeskData;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_GetDeskData)
                result = CMD_Lobby.CMD_SC_Lobby_GetDeskData;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_NetStatusChanged)
                result = CMD_Lobby.CMD_SC_Lobby_NetStatusChanged;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_GetSeaterStatus)
                result = CMD_Lobby.CMD_CS_Lobby_GetSeaterStatus;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_GetSeaterStatus)
                result = CMD_Lobby.CMD_SC_Lobby_GetSeaterStatus;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_QuickEnterDesk)
                result = CMD_Lobby.CMD_CS_Lobby_QuickEnterDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_QuickEnterDesk)
                result = CMD_Lobby.CMD_SC_Lobby_QuickEnterDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ChangeCha)
                result = CMD_Lobby.CMD_CS_Lobby_ChangeCha;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ChangeCha)
                result = CMD_Lobby.CMD_SC_Lobby_ChangeCha;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ClearSeat)
                result = CMD_Lobby.CMD_CS_Lobby_ClearSeat;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ClearSeat)
                result = CMD_Lobby.CMD_SC_Lobby_ClearSeat;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_AddRobotToSeat)
                result = CMD_Lobby.CMD_CS_Lobby_AddRobotToSeat;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_AddRobotToSeat)
                result = CMD_Lobby.CMD_SC_Lobby_AddRobotToSeat;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ChangeChaAndDecTicket)
                result = CMD_Lobby.CMD_CS_Lobby_ChangeChaAndDecTicket;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ChangeChaAndDecTicket)
                result = CMD_Lobby.CMD_SC_Lobby_ChangeChaAndDecTicket;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_FightGG)
                result = CMD_Lobby.CMD_SC_Lobby_FightGG;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ForceExitFight)
                result = CMD_Lobby.CMD_CS_Lobby_ForceExitFight;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ForceExitFight)
                result = CMD_Lobby.CMD_SC_Lobby_ForceExitFight;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_SendDeskShortMsg)
                result = CMD_Lobby.CMD_CS_Lobby_SendDeskShortMsg;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_RcvDeskShortMsg)
                result = CMD_Lobby.CMD_SC_Lobby_RcvDeskShortMsg;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ChangeGroup)
                result = CMD_Lobby.CMD_CS_Lobby_ChangeGroup;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ChangeGroup)
                result = CMD_Lobby.CMD_SC_Lobby_ChangeGroup;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_DeskOwnerChanged)
                result = CMD_Lobby.CMD_SC_Lobby_DeskOwnerChanged;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_SortSeatersBeforeFight)
                result = CMD_Lobby.CMD_SC_Lobby_SortSeatersBeforeFight;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ChangeDeskPwd)
                result = CMD_Lobby.CMD_CS_Lobby_ChangeDeskPwd;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ChangeDeskPwd)
                result = CMD_Lobby.CMD_SC_Lobby_ChangeDeskPwd;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ChangeMapAndMaxTurn)
                result = CMD_Lobby.CMD_CS_Lobby_ChangeMapAndMaxTurn;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ChangeMapAndMaxTurn)
                result = CMD_Lobby.CMD_SC_Lobby_ChangeMapAndMaxTurn;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_UseCardSack)
                result = CMD_Lobby.CMD_CS_Lobby_UseCardSack;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_UseCardSack)
                result = CMD_Lobby.CMD_SC_Lobby_UseCardSack;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_GetCanInvitePlayerList)
                result = CMD_Lobby.CMD_CS_Lobby_GetCanInvitePlayerList;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_GetCanInvitePlayerList)
                result = CMD_Lobby.CMD_SC_Lobby_GetCanInvitePlayerList;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_InviteToDesk)
                result = CMD_Lobby.CMD_CS_Lobby_InviteToDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_InviteToDesk)
                result = CMD_Lobby.CMD_SC_Lobby_InviteToDesk;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_RcvInvition)
                result = CMD_Lobby.CMD_SC_Lobby_RcvInvition;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ApproveInvition)
                result = CMD_Lobby.CMD_CS_Lobby_ApproveInvition;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ApproveInvition)
                result = CMD_Lobby.CMD_SC_Lobby_ApproveInvition;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_RefuseInvition)
                result = CMD_Lobby.CMD_CS_Lobby_RefuseInvition;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_RefuseInvition)
                result = CMD_Lobby.CMD_SC_Lobby_RefuseInvition;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_InvitionIsRefused)
                result = CMD_Lobby.CMD_SC_Lobby_InvitionIsRefused;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_SendVoice)
                result = CMD_Lobby.CMD_CS_Lobby_SendVoice;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_SendVoice)
                result = CMD_Lobby.CMD_SC_Lobby_SendVoice;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_GetFightInitData)
                result = CMD_Lobby.CMD_SC_Lobby_GetFightInitData;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_EnterDesk4Watch)
                result = CMD_Lobby.CMD_CS_Lobby_EnterDesk4Watch;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_EnterDesk4Watch)
                result = CMD_Lobby.CMD_SC_Lobby_EnterDesk4Watch;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ChangeDeskMemo)
                result = CMD_Lobby.CMD_CS_Lobby_ChangeDeskMemo;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ChangeDeskMemo)
                result = CMD_Lobby.CMD_SC_Lobby_ChangeDeskMemo;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_EnterJJLobby)
                result = CMD_Lobby.CMD_CS_Lobby_EnterJJLobby;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_EnterJJLobby)
                result = CMD_Lobby.CMD_SC_Lobby_EnterJJLobby;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ExitJJLobby)
                result = CMD_Lobby.CMD_CS_Lobby_ExitJJLobby;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ExitJJLobby)
                result = CMD_Lobby.CMD_SC_Lobby_ExitJJLobby;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_GetMyJJData)
                result = CMD_Lobby.CMD_CS_Lobby_GetMyJJData;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_GetMyJJData)
                result = CMD_Lobby.CMD_SC_Lobby_GetMyJJData;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_SearchDesksWithPwd)
                result = CMD_Lobby.CMD_CS_Lobby_SearchDesksWithPwd;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_SearchDesksWithPwd)
                result = CMD_Lobby.CMD_SC_Lobby_SearchDesksWithPwd;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_ForbidCha)
                result = CMD_Lobby.CMD_CS_Lobby_ForbidCha;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_ForbidCha)
                result = CMD_Lobby.CMD_SC_Lobby_ForbidCha;
            else if(fieldValue == (int)CMD_Lobby.CMD_CS_Lobby_GetDeskForbidChas)
                result = CMD_Lobby.CMD_CS_Lobby_GetDeskForbidChas;
            else if(fieldValue == (int)CMD_Lobby.CMD_SC_Lobby_GetDeskForbidChas)
                result = CMD_Lobby.CMD_SC_Lobby_GetDeskForbidChas;
            else
                source.ThrowEnumException(typeof(CMD_Lobby), fieldValue);
            // The returned member is the one whose number equalled the varint. The reader has
            // moved past that varint, so the caller can go on to its next field header.
            return result;
        }
        /// <summary>
        /// Encodes a CMD_Mail as field 1 of the current message. Unlike the Read overloads, this
        /// writes its own field header, so the caller must not write one first. The CMD_Mail Read
        /// below expects its caller to consume the header that this method emits.
        /// </summary>
        private static void Write(CMD_Mail value, ProtoWriter source)
        {
            // Field 1 with wire type Variant (0) gives the tag byte (1 << 3) | 0 = 0x08, which
            // prefixes every CMD_Mail value written here.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            // WriteInt32 writes the member's number as a varint. A number of 5 becomes the single
            // byte 0x05, giving 08 05 on the wire, and 300 becomes the two bytes AC 02 (low seven
            // bits 0x2C with the continuation bit set, then 0x02). Under the protobuf int32
            // encoding a negative number takes ten bytes.
            if(value == CMD_Mail.CMD_CS_Mail_GetMailList)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_GetMailList, source);
            else if(value == CMD_Mail.CMD_SC_Mail_GetMailList)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_GetMailList, source);
            else if(value == CMD_Mail.CMD_CS_Mail_GetMailData)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_GetMailData, source);
            else if(value == CMD_Mail.CMD_SC_Mail_GetMailData)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_GetMailData, source);
            else if(value == CMD_Mail.CMD_SC_Mail_RcvNewMails)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_RcvNewMails, source);
            else if(value == CMD_Mail.CMD_CS_Mail_RemoveMails)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_RemoveMails, source);
            else if(value == CMD_Mail.CMD_SC_Mail_RemoveMails)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_RemoveMails, source);
            else if(value == CMD_Mail.CMD_CS_Mail_SendMail)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_SendMail, source);
            else if(value == CMD_Mail.CMD_SC_Mail_SendMail)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_SendMail, source);
            else if(value == CMD_Mail.CMD_CS_Mail_LockMail)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_LockMail, source);
            else if(value == CMD_Mail.CMD_SC_Mail_LockMail)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_LockMail, source);
            else if(value == CMD_Mail.CMD_CS_Mail_UnlockMail)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_UnlockMail, source);
            else if(value == CMD_Mail.CMD_SC_Mail_UnlockMail)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_UnlockMail, source);
            else if(value == CMD_Mail.CMD_CS_Mail_ExtractAttachment)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_ExtractAttachment, source);
            else if(value == CMD_Mail.CMD_SC_Mail_ExtractAttachment)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_ExtractAttachment, source);
            else if(value == CMD_Mail.CMD_CS_Mail_ExtractAll)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_ExtractAll, source);
            else if(value == CMD_Mail.CMD_SC_Mail_ExtractAll)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_ExtractAll, source);
            else if(value == CMD_Mail.CMD_CS_Mail_Readed)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_Readed, source);
            else if(value == CMD_Mail.CMD_CS_Mail_GetUnReadMailCnt)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_GetUnReadMailCnt, source);
            else if(value == CMD_Mail.CMD_SC_Mail_GetUnReadMailCnt)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_GetUnReadMailCnt, source);
            else if(value == CMD_Mail.CMD_CS_Mail_RemoveGarbageMails)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_CS_Mail_RemoveGarbageMails, source);
            else if(value == CMD_Mail.CMD_SC_Mail_RemoveGarbageMails)
                ProtoWriter.WriteInt32((int)CMD_Mail.CMD_SC_Mail_RemoveGarbageMails, source);
            else
                ProtoWriter.ThrowEnumException(source, value);
        }
        /// <summary>
        /// Inverse of the CMD_Mail Write above. It lists the same members in the same order, so any
        /// value that Write accepts reads back as the same member. Only the value is read here; the
        /// caller must consume the 0x08 tag written by Write first.
        /// </summary>
        private static CMD_Mail Read(CMD_Mail instance, ProtoReader source)
        {
            // Every matched branch overwrites this value. The initializer exists only for C#'s
            // definite-assignment check on the else path.
            CMD_Mail result = default;
            // With the bytes 08 05 from Write, the caller's header read leaves the reader at 05.
            // This call returns 5, which the chain then maps back to the member numbered 5.
            var fieldValue = source.ReadInt32();
            // Mail members are checked in the same sequence as in Write. If a member is added to
            // CMD_Mail, both chains need a branch; otherwise one side rejects values the other
            // side produces.
            if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_GetMailList)
                result = CMD_Mail.CMD_CS_Mail_GetMailList;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_GetMailList)
                result = CMD_Mail.CMD_SC_Mail_GetMailList;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_GetMailData)
                result = CMD_Mail.CMD_CS_Mail_GetMailData;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_GetMailData)
                result = CMD_Mail.CMD_SC_Mail_GetMailData;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_RcvNewMails)
                result = CMD_Mail.CMD_SC_Mail_RcvNewMails;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_RemoveMails)
                result = CMD_Mail.CMD_CS_Mail_RemoveMails;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_RemoveMails)
                result = CMD_Mail.CMD_SC_Mail_RemoveMails;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_SendMail)
                result = CMD_Mail.CMD_CS_Mail_SendMail;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_SendMail)
                result = CMD_Mail.CMD_SC_Mail_SendMail;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_LockMail)
                result = CMD_Mail.CMD_CS_Mail_LockMail;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_LockMail)
                result = CMD_Mail.CMD_SC_Mail_LockMail;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_UnlockMail)
                result = CMD_Mail.CMD_CS_Mail_UnlockMail;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_UnlockMail)
                result = CMD_Mail.CMD_SC_Mail_UnlockMail;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_ExtractAttachment)
                result = CMD_Mail.CMD_CS_Mail_ExtractAttachment;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_ExtractAttachment)
                result = CMD_Mail.CMD_SC_Mail_ExtractAttachment;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_ExtractAll)
                result = CMD_Mail.CMD_CS_Mail_ExtractAll;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_ExtractAll)
                result = CMD_Mail.CMD_SC_Mail_ExtractAll;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_Readed)
                result = CMD_Mail.CMD_CS_Mail_Readed;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_GetUnReadMailCnt)
                result = CMD_Mail.CMD_CS_Mail_GetUnReadMailCnt;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_GetUnReadMailCnt)
                result = CMD_Mail.CMD_SC_Mail_GetUnReadMailCnt;
            else if(fieldValue == (int)CMD_Mail.CMD_CS_Mail_RemoveGarbageMails)
                result = CMD_Mail.CMD_CS_Mail_RemoveGarbageMails;
            else if(fieldValue == (int)CMD_Mail.CMD_SC_Mail_RemoveGarbageMails)
                result = CMD_Mail.CMD_SC_Mail_RemoveGarbageMails;
            else
                source.ThrowEnumException(typeof(CMD_Mail), fieldValue);
            // Enums are value types, so the caller receives its own copy of the result, and
            // nothing is shared between calls.
            return result;
        }
        /// <summary>
        /// Writes a CMD_Misc as field 1. The CMD_CS_ and CMD_SC_ members are each matched
        /// by name. Their order in the chain only matters if two of them share a number.
        /// </summary>
        private static void Write(CMD_Misc value, ProtoWriter source)
        {
            // Because the field number is fixed at 1, these overloads can only encode an enum that
            // sits at field 1 of its message.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            // Seven members are accepted. Anything else, such as a value cast from an int that no
            // member declares, goes to ProtoWriter.ThrowEnumException together with the writer and
            // the offending value.
            if(value == CMD_Misc.CMD_CS_Misc_GetServerTime)
                ProtoWriter.WriteInt32((int)CMD_Misc.CMD_CS_Misc_GetServerTime, source);
            else if(value == CMD_Misc.CMD_SC_Misc_GetServerTime)
                ProtoWriter.WriteInt32((int)CMD_Misc.CMD_SC_Misc_GetServerTime, source);
            else if(value == CMD_Misc.CMD_CS_Misc_GetExtElemList)
                ProtoWriter.WriteInt32((int)CMD_Misc.CMD_CS_Misc_GetExtElemList, source);
            else if(value == CMD_Misc.CMD_SC_Misc_GetExtElemList)
                ProtoWriter.WriteInt32((int)CMD_Misc.CMD_SC_Misc_GetExtElemList, source);
            else if(value == CMD_Misc.CMD_CS_Misc_GetExtElem)
                ProtoWriter.WriteInt32((int)CMD_Misc.CMD_CS_Misc_GetExtElem, source);
            else if(value == CMD_Misc.CMD_SC_Misc_GetExtElem)
                ProtoWriter.WriteInt32((int)CMD_Misc.CMD_SC_Misc_GetExtElem, source);
            else if(value == CMD_Misc.CMD_CS_Misc_ReportPlayerAction)
                ProtoWriter.WriteInt32((int)CMD_Misc.CMD_CS_Misc_ReportPlayerAction, source);
            else
                ProtoWriter.ThrowEnumException(source, value);
        }
        /// <summary>
        /// Maps a varint back to one of the same seven CMD_Misc members that the writer accepts. A
        /// number outside those seven is not mapped to a member. It is passed to ThrowEnumException
        /// with typeof(CMD_Misc), so the failure names the enum type.
        /// </summary>
        private static CMD_Misc Read(CMD_Misc instance, ProtoReader source)
        {
            // default(CMD_Misc) is the enum's zero value, whether or not any member is numbered
            // zero; a matched branch replaces it.
            CMD_Misc result = default;
            // Under the protobuf int32 encoding, a negative number arrives as a ten-byte varint.
            // ReadInt32 returns it as a 32-bit int, so the comparisons below work on plain int
            // values.
            var fieldValue = source.ReadInt32();
            // The first branch whose member number equals fieldValue wins. With seven branches, an
            // unmatched value is compared seven times before it reaches ThrowEnumException.
            if(fieldValue == (int)CMD_Misc.CMD_CS_Misc_GetServerTime)
                result = CMD_Misc.CMD_CS_Misc_GetServerTime;
            else if(fieldValue == (int)CMD_Misc.CMD_SC_Misc_GetServerTime)
                result = CMD_Misc.CMD_SC_Misc_GetServerTime;
            else if(fieldValue == (int)CMD_Misc.CMD_CS_Misc_GetExtElemList)
                result = CMD_Misc.CMD_CS_Misc_GetExtElemList;
            else if(fieldValue == (int)CMD_Misc.CMD_SC_Misc_GetExtElemList)
                result = CMD_Misc.CMD_SC_Misc_GetExtElemList;
            else if(fieldValue == (int)CMD_Misc.CMD_CS_Misc_GetExtElem)
                result = CMD_Misc.CMD_CS_Misc_GetExtElem;
            else if(fieldValue == (int)CMD_Misc.CMD_SC_Misc_GetExtElem)
                result = CMD_Misc.CMD_SC_Misc_GetExtElem;
            else if(fieldValue == (int)CMD_Misc.CMD_CS_Misc_ReportPlayerAction)
                result = CMD_Misc.CMD_CS_Misc_ReportPlayerAction;
            else
                source.ThrowEnumException(typeof(CMD_Misc), fieldValue);
            return result;
        }
        /// <summary>
        /// Encodes a CMD_PGroup as a field 1 varint. It accepts eighteen members, listed in the
        /// same order as in the CMD_PGroup Read below, so any value written here reads back
        /// unchanged.
        /// </summary>
        private static void Write(CMD_PGroup value, ProtoWriter source)
        {
            // Writes tag 0x08 (field 1, wire type 0). The header must come before WriteInt32,
            // because it tells the writer which wire type the next value uses.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            // Some members, such as CMD_SC_PGroup_RcvInvition and CMD_SC_PGroup_InvitionIsRefused,
            // have no CMD_CS_ counterpart, so the chain is not strictly paired. Each branch
            // compares against one member on its own.
            if(value == CMD_PGroup.CMD_CS_PGroup_CreatePGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_CS_PGroup_CreatePGroup, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_CreatePGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_CreatePGroup, source);
            else if(value == CMD_PGroup.CMD_CS_PGroup_EnterPGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_CS_PGroup_EnterPGroup, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_EnterPGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_EnterPGroup, source);
            else if(value == CMD_PGroup.CMD_CS_PGroup_ExitPGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_CS_PGroup_ExitPGroup, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_ExitPGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_ExitPGroup, source);
            else if(value == CMD_PGroup.CMD_CS_PGroup_GetPGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_CS_PGroup_GetPGroup, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_GetPGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_GetPGroup, source);
            else if(value == CMD_PGroup.CMD_CS_PGroup_InviteFriendToPGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_CS_PGroup_InviteFriendToPGroup, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_InviteFriendToPGroup)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_InviteFriendToPGroup, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_RcvInvition)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_RcvInvition, source);
            else if(value == CMD_PGroup.CMD_CS_PGroup_ApproveInvition)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_CS_PGroup_ApproveInvition, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_ApproveInvition)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_ApproveInvition, source);
            else if(value == CMD_PGroup.CMD_CS_PGroup_RefuseInvition)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_CS_PGroup_RefuseInvition, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_RefuseInvition)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_RefuseInvition, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_InvitionIsRefused)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_InvitionIsRefused, source);
            else if(value == CMD_PGroup.CMD_CS_PGroup_Match)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_CS_PGroup_Match, source);
            else if(value == CMD_PGroup.CMD_SC_PGroup_Match)
                ProtoWriter.WriteInt32((int)CMD_PGroup.CMD_SC_PGroup_Match, source);
            else
                ProtoWriter.ThrowEnumException(source, value);
        }
        /// <summary>
        /// Decodes a CMD_PGroup from the varint that follows the header the caller has read. When a
        /// branch matches, the result is one of the eighteen members the writer also lists.
        /// </summary>
        private static CMD_PGroup Read(CMD_PGroup instance, ProtoReader source)
        {
            // Holds the enum's zero value until a branch assigns it.
            CMD_PGroup result = default;
            // ReadInt32 decodes according to the wire type of the header the caller read. The 0x08
            // tag produced by Write marks a varint, which is the form this value takes when it
            // comes from that writer.
            var fieldValue = source.ReadInt32();
            // Member order matches the writer's chain. Keep the two in step whenever CMD_PGroup
            // changes, since each side knows only the members it lists.
            if(fieldValue == (int)CMD_PGroup.CMD_CS_PGroup_CreatePGroup)
                result = CMD_PGroup.CMD_CS_PGroup_CreatePGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_CreatePGroup)
                result = CMD_PGroup.CMD_SC_PGroup_CreatePGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_CS_PGroup_EnterPGroup)
                result = CMD_PGroup.CMD_CS_PGroup_EnterPGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_EnterPGroup)
                result = CMD_PGroup.CMD_SC_PGroup_EnterPGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_CS_PGroup_ExitPGroup)
                result = CMD_PGroup.CMD_CS_PGroup_ExitPGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_ExitPGroup)
                result = CMD_PGroup.CMD_SC_PGroup_ExitPGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_CS_PGroup_GetPGroup)
                result = CMD_PGroup.CMD_CS_PGroup_GetPGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_GetPGroup)
                result = CMD_PGroup.CMD_SC_PGroup_GetPGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_CS_PGroup_InviteFriendToPGroup)
                result = CMD_PGroup.CMD_CS_PGroup_InviteFriendToPGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_InviteFriendToPGroup)
                result = CMD_PGroup.CMD_SC_PGroup_InviteFriendToPGroup;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_RcvInvition)
                result = CMD_PGroup.CMD_SC_PGroup_RcvInvition;
            else if(fieldValue == (int)CMD_PGroup.CMD_CS_PGroup_ApproveInvition)
                result = CMD_PGroup.CMD_CS_PGroup_ApproveInvition;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_ApproveInvition)
                result = CMD_PGroup.CMD_SC_PGroup_ApproveInvition;
            else if(fieldValue == (int)CMD_PGroup.CMD_CS_PGroup_RefuseInvition)
                result = CMD_PGroup.CMD_CS_PGroup_RefuseInvition;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_RefuseInvition)
                result = CMD_PGroup.CMD_SC_PGroup_RefuseInvition;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_InvitionIsRefused)
                result = CMD_PGroup.CMD_SC_PGroup_InvitionIsRefused;
            else if(fieldValue == (int)CMD_PGroup.CMD_CS_PGroup_Match)
                result = CMD_PGroup.CMD_CS_PGroup_Match;
            else if(fieldValue == (int)CMD_PGroup.CMD_SC_PGroup_Match)
                result = CMD_PGroup.CMD_SC_PGroup_Match;
            else
                source.ThrowEnumException(typeof(CMD_PGroup), fieldValue);
            return result;
        }
        /// <summary>
        /// Encodes a CMD_Player as the varint of field 1. Twenty-nine members are accepted.
        /// CMD_SC_Player_Upgrade, CMD_CS_Player_SelectPlayer4Admin and CMD_SC_Player_ErrOccured
        /// appear without a counterpart of the other direction.
        /// </summary>
        private static void Write(CMD_Player value, ProtoWriter source)
        {
            // Uses the same 0x08 tag as every writer here. For a CMD_Player numbered 1 the whole
            // field is 08 01. For one numbered 200 it is 08 C8 01, because 200 needs two varint
            // bytes: 0x48 with the continuation bit (0xC8), then 0x01.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            // Each test is an enum equality check, so the chain costs up to twenty-nine
            // comparisons before ThrowEnumException. A value cast from an int that no member
            // declares passes none of them and is never written as a number.
            if(value == CMD_Player.CMD_CS_Player_CreatePlayer)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_CreatePlayer, source);
            else if(value == CMD_Player.CMD_SC_Player_CreatePlayer)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_CreatePlayer, source);
            else if(value == CMD_Player.CMD_CS_Player_SelectPlayer)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_SelectPlayer, source);
            else if(value == CMD_Player.CMD_SC_Player_SelectPlayer)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_SelectPlayer, source);
            else if(value == CMD_Player.CMD_CS_Player_GetAllData)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_GetAllData, source);
            else if(value == CMD_Player.CMD_SC_Player_GetAllData)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_GetAllData, source);
            else if(value == CMD_Player.CMD_CS_Player_GetPlayer)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_GetPlayer, source);
            else if(value == CMD_Player.CMD_SC_Player_GetPlayer)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_GetPlayer, source);
            else if(value == CMD_Player.CMD_CS_Player_GetPlayerStatus)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_GetPlayerStatus, source);
            else if(value == CMD_Player.CMD_SC_Player_GetPlayerStatus)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_GetPlayerStatus, source);
            else if(value == CMD_Player.CMD_SC_Player_Upgrade)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_Upgrade, source);
            else if(value == CMD_Player.CMD_CS_Player_ChangeHead)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_ChangeHead, source);
            else if(value == CMD_Player.CMD_SC_Player_ChangeHead)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_ChangeHead, source);
            else if(value == CMD_Player.CMD_CS_Player_ModiSigDesc)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_ModiSigDesc, source);
            else if(value == CMD_Player.CMD_SC_Player_ModiSigDesc)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_ModiSigDesc, source);
            else if(value == CMD_Player.CMD_CS_Player_ChangeNickName)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_ChangeNickName, source);
            else if(value == CMD_Player.CMD_SC_Player_ChangeNickName)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_ChangeNickName, source);
            else if(value == CMD_Player.CMD_CS_Player_ChangeChengHao)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_ChangeChengHao, source);
            else if(value == CMD_Player.CMD_SC_Player_ChangeChengHao)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_ChangeChengHao, source);
            else if(value == CMD_Player.CMD_CS_Player_GetInviteData)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_GetInviteData, source);
            else if(value == CMD_Player.CMD_SC_Player_GetInviteData)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_GetInviteData, source);
            else if(value == CMD_Player.CMD_CS_Player_UseInviteCode)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_UseInviteCode, source);
            else if(value == CMD_Player.CMD_SC_Player_UseInviteCode)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_UseInviteCode, source);
            else if(value == CMD_Player.CMD_CS_Player_SelectPlayer4Admin)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_SelectPlayer4Admin, source);
            else if(value == CMD_Player.CMD_CS_Player_SearchPlayers)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_SearchPlayers, source);
            else if(value == CMD_Player.CMD_SC_Player_SearchPlayers)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_SearchPlayers, source);
            else if(value == CMD_Player.CMD_CS_Player_LockGlobalShortMsg)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_CS_Player_LockGlobalShortMsg, source);
            else if(value == CMD_Player.CMD_SC_Player_LockGlobalShortMsg)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_LockGlobalShortMsg, source);
            else if(value == CMD_Player.CMD_SC_Player_ErrOccured)
                ProtoWriter.WriteInt32((int)CMD_Player.CMD_SC_Player_ErrOccured, source);
            else
                ProtoWriter.ThrowEnumException(source, value);
        }
    }
}
