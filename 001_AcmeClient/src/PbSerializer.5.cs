using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Maps an incoming varint back to a CMD_Lobby member, accepting only the members listed
        /// below. This partial TypeModel part holds the command-code converters for each CMD_ enum.
        /// </summary>
        private static CMD_Lobby Read(CMD_Lobby instance, ProtoReader source)
        {
            // The zero value only satisfies definite assignment. Every accepted code overwrites
            // it, and an unrecognised code is handed to ThrowEnumException instead of falling back
            // to it.
            CMD_Lobby result = default;
            // Only the value is read here. The caller must already have taken the field header
            // with ReadFieldHeader, because ProtoReader reads a value only after its header.
            // ReadInt32 decodes a varint: the single byte 0x05 gives 5, and the two bytes 0xAC
            // 0x02 give 300.
            var fieldValue = source.ReadInt32();
            // Branches are tested top to bottom and the first equal member wins. If two members
            // share a number, the earlier one in this list is returned. A code with no branch is
            // rejected here instead of being passed on as an undefined CMD_Lobby value, so this
            // list must match the members the other side can send.
            if(fieldValue == (int)CMD_Lobby.Login)
                result = CMD_Lobby.Login;
            else if(fieldValue == (int)CMD_Lobby.Login_Res)
                result = CMD_Lobby.Login_Res;
            else if(fieldValue == (int)CMD_Lobby.Register)
                result = CMD_Lobby.Register;
            else if(fieldValue == (int)CMD_Lobby.Register_Res)
                result = CMD_Lobby.Register_Res;
            else if(fieldValue == (int)CMD_Lobby.DisConnect)
                result = CMD_Lobby.DisConnect;
            else if(fieldValue == (int)CMD_Lobby.DisConnect_Res)
                result = CMD_Lobby.DisConnect_Res;
            else if(fieldValue == (int)CMD_Lobby.CreateNewRole)
                result = CMD_Lobby.CreateNewRole;
            else if(fieldValue == (int)CMD_Lobby.CreateNewRole_Res)
                result = CMD_Lobby.CreateNewRole_Res;
            else if(fieldValue == (int)CMD_Lobby.MultiCrt)
                result = CMD_Lobby.MultiCrt;
            else if(fieldValue == (int)CMD_Lobby.MultiCrt_Res)
                result = CMD_Lobby.MultiCrt_Res;
            else if(fieldValue == (int)CMD_Lobby.EnterLobby)
                result = CMD_Lobby.EnterLobby;
            else if(fieldValue == (int)CMD_Lobby.EnterLobby_Res)
                result = CMD_Lobby.EnterLobby_Res;
            else if(fieldValue == (int)CMD_Lobby.Login_BadUID)
                result = CMD_Lobby.Login_BadUID;
            else if(fieldValue == (int)CMD_Lobby.Login_BandPROC)
                result = CMD_Lobby.Login_BandPROC;
            else if(fieldValue == (int)CMD_Lobby.Login_ClosedPROC)
                result = CMD_Lobby.Login_ClosedPROC;
            else if(fieldValue == (int)CMD_Lobby.Register_BandAccount)
                result = CMD_Lobby.Register_BandAccount;
            else if(fieldValue == (int)CMD_Lobby.Register_BandDevice)
                result = CMD_Lobby.Register_BandDevice;
            else if(fieldValue == (int)CMD_Lobby.Register_BandName)
                result = CMD_Lobby.Register_BandName;
            else if(fieldValue == (int)CMD_Lobby.Register_ExistAccount)
                result = CMD_Lobby.Register_ExistAccount;
            else if(fieldValue == (int)CMD_Lobby.Register_ExistDevice)
                result = CMD_Lobby.Register_ExistDevice;
            else if(fieldValue == (int)CMD_Lobby.Register_ExistName)
                result = CMD_Lobby.Register_ExistName;
            else if(fieldValue == (int)CMD_Lobby.JoinLobbyOK)
                result = CMD_Lobby.JoinLobbyOK;
            else if(fieldValue == (int)CMD_Lobby.JoinLobbyBadMultiID)
                result = CMD_Lobby.JoinLobbyBadMultiID;
            else if(fieldValue == (int)CMD_Lobby.JoinLobbyFullLobby)
                result = CMD_Lobby.JoinLobbyFullLobby;
            else if(fieldValue == (int)CMD_Lobby.JoinLobbyWaitStartTime)
                result = CMD_Lobby.JoinLobbyWaitStartTime;
            else if(fieldValue == (int)CMD_Lobby.JoinLobbyWaitEndTime)
                result = CMD_Lobby.JoinLobbyWaitEndTime;
            else if(fieldValue == (int)CMD_Lobby.CreateNewRoleOK)
                result = CMD_Lobby.CreateNewRoleOK;
            else if(fieldValue == (int)CMD_Lobby.CreateNewRoleBadData)
                result = CMD_Lobby.CreateNewRoleBadData;
            else if(fieldValue == (int)CMD_Lobby.CreateNewRoleExistName)
                result = CMD_Lobby.CreateNewRoleExistName;
            else if(fieldValue == (int)CMD_Lobby.CreateNewRoleMaxCount)
                result = CMD_Lobby.CreateNewRoleMaxCount;
            else if(fieldValue == (int)CMD_Lobby.CreateNewRoleSameAvatar)
                result = CMD_Lobby.CreateNewRoleSameAvatar;
            else if(fieldValue == (int)CMD_Lobby.DeleteRole)
                result = CMD_Lobby.DeleteRole;
            else if(fieldValue == (int)CMD_Lobby.DeleteRole_Res)
                result = CMD_Lobby.DeleteRole_Res;
            else if(fieldValue == (int)CMD_Lobby.DeleteRoleOK)
                result = CMD_Lobby.DeleteRoleOK;
            else if(fieldValue == (int)CMD_Lobby.DeleteRoleBadID)
                result = CMD_Lobby.DeleteRoleBadID;
            else if(fieldValue == (int)CMD_Lobby.SelectRole)
                result = CMD_Lobby.SelectRole;
            else if(fieldValue == (int)CMD_Lobby.SelectRole_Res)
                result = CMD_Lobby.SelectRole_Res;
            else if(fieldValue == (int)CMD_Lobby.SelectRoleOK)
                result = CMD_Lobby.SelectRoleOK;
            else if(fieldValue == (int)CMD_Lobby.SelectRoleBadID)
                result = CMD_Lobby.SelectRoleBadID;
            else if(fieldValue == (int)CMD_Lobby.RoleList)
                result = CMD_Lobby.RoleList;
            else if(fieldValue == (int)CMD_Lobby.RoleList_Res)
                result = CMD_Lobby.RoleList_Res;
            else if(fieldValue == (int)CMD_Lobby.RoleList_Push)
                result = CMD_Lobby.RoleList_Push;
            else if(fieldValue == (int)CMD_Lobby.ServerList)
                result = CMD_Lobby.ServerList;
            else if(fieldValue == (int)CMD_Lobby.ServerList_Res)
                result = CMD_Lobby.ServerList_Res;
            else if(fieldValue == (int)CMD_Lobby.ServerList_Push)
                result = CMD_Lobby.ServerList_Push;
            else if(fieldValue == (int)CMD_Lobby.Notice)
                result = CMD_Lobby.Notice;
            else if(fieldValue == (int)CMD_Lobby.Notice_Res)
                result = CMD_Lobby.Notice_Res;
            else if(fieldValue == (int)CMD_Lobby.Notice_Push)
                result = CMD_Lobby.Notice_Push;
            else if(fieldValue == (int)CMD_Lobby.HeartBeat)
                result = CMD_Lobby.HeartBeat;
            else if(fieldValue == (int)CMD_Lobby.HeartBeat_Res)
                result = CMD_Lobby.HeartBeat_Res;
            else if(fieldValue == (int)CMD_Lobby.KickOut)
                result = CMD_Lobby.KickOut;
            else if(fieldValue == (int)CMD_Lobby.KickOut_Push)
                result = CMD_Lobby.KickOut_Push;
            else if(fieldValue == (int)CMD_Lobby.ReConnect)
                result = CMD_Lobby.ReConnect;
            else if(fieldValue == (int)CMD_Lobby.ReConnect_Res)
                result = CMD_Lobby.ReConnect_Res;
            else if(fieldValue == (int)CMD_Lobby.ReConnectOK)
                result = CMD_Lobby.ReConnectOK;
            else if(fieldValue == (int)CMD_Lobby.ReConnectFail)
                result = CMD_Lobby.ReConnectFail;
            else if(fieldValue == (int)CMD_Lobby.ChangePassword)
                result = CMD_Lobby.ChangePassword;
            else if(fieldValue == (int)CMD_Lobby.ChangePassword_Res)
                result = CMD_Lobby.ChangePassword_Res;
            else if(fieldValue == (int)CMD_Lobby.ChangePasswordOK)
                result = CMD_Lobby.ChangePasswordOK;
            else if(fieldValue == (int)CMD_Lobby.ChangePasswordBadOld)
                result = CMD_Lobby.ChangePasswordBadOld;
            else if(fieldValue == (int)CMD_Lobby.BindDevice)
                result = CMD_Lobby.BindDevice;
            else if(fieldValue == (int)CMD_Lobby.BindDevice_Res)
                result = CMD_Lobby.BindDevice_Res;
            else if(fieldValue == (int)CMD_Lobby.UnbindDevice)
                result = CMD_Lobby.UnbindDevice;
            else if(fieldValue == (int)CMD_Lobby.UnbindDevice_Res)
                result = CMD_Lobby.UnbindDevice_Res;
            else if(fieldValue == (int)CMD_Lobby.Queue)
                result = CMD_Lobby.Queue;
            else if(fieldValue == (int)CMD_Lobby.Queue_Res)
                result = CMD_Lobby.Queue_Res;
            else if(fieldValue == (int)CMD_Lobby.Queue_Push)
                result = CMD_Lobby.Queue_Push;
            else if(fieldValue == (int)CMD_Lobby.LeaveLobby)
                result = CMD_Lobby.LeaveLobby;
            else if(fieldValue == (int)CMD_Lobby.LeaveLobby_Res)
                result = CMD_Lobby.LeaveLobby_Res;
            else if(fieldValue == (int)CMD_Lobby.RandomName)
                result = CMD_Lobby.RandomName;
            else if(fieldValue == (int)CMD_Lobby.RandomName_Res)
                result = CMD_Lobby.RandomName_Res;
            else if(fieldValue == (int)CMD_Lobby.CheckName)
                result = CMD_Lobby.CheckName;
            else if(fieldValue == (int)CMD_Lobby.CheckName_Res)
                result = CMD_Lobby.CheckName_Res;
            else if(fieldValue == (int)CMD_Lobby.ServerTime)
                result = CMD_Lobby.ServerTime;
            else if(fieldValue == (int)CMD_Lobby.ServerTime_Res)
                result = CMD_Lobby.ServerTime_Res;
            else
                source.ThrowEnumException(typeof(CMD_Lobby), fieldValue);
            // Returns the matched member. The zero default could only come out here if
            // ThrowEnumException returned without throwing.
            return result;
        }
        /// <summary>
        /// Writes a CMD_Mail as field 1, using varint encoding. Any value outside the listed
        /// members stops at ThrowEnumException.
        /// </summary>
        private static void Write(CMD_Mail value, ProtoWriter source)
        {
            // The header has to come before the value, because ProtoWriter refuses a value written
            // without one. Field 1 with the varint wire type encodes as the single byte 0x08, from
            // (1 << 3) | 0.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            // The chain acts as a whitelist. Each listed member is written as its own number, and
            // anything else goes to ThrowEnumException instead of reaching the wire, such as an
            // int cast to CMD_Mail that names no member. A new CMD_Mail member needs a branch here
            // and in Read below, or it is refused in both directions.
            if(value == CMD_Mail.MelArD)
                ProtoWriter.WriteInt32((int)CMD_Mail.MelArD, source);
            else if(value == CMD_Mail.MelUNREAD)
                ProtoWriter.WriteInt32((int)CMD_Mail.MelUNREAD, source);
            else if(value == CMD_Mail.MelPasR)
                ProtoWriter.WriteInt32((int)CMD_Mail.MelPasR, source);
            else if(value == CMD_Mail.MelPsd)
                ProtoWriter.WriteInt32((int)CMD_Mail.MelPsd, source);
            else if(value == CMD_Mail.MelSize)
                ProtoWriter.WriteInt32((int)CMD_Mail.MelSize, source);
            else if(value == CMD_Mail.MelDel)
                ProtoWriter.WriteInt32((int)CMD_Mail.MelDel, source);
            else if(value == CMD_Mail.MelCapacity)
                ProtoWriter.WriteInt32((int)CMD_Mail.MelCapacity, source);
            else if(value == CMD_Mail.MeeArD)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeeArD, source);
            else if(value == CMD_Mail.MeeUNREAD)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeeUNREAD, source);
            else if(value == CMD_Mail.MeePasR)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeePasR, source);
            else if(value == CMD_Mail.MeePsd)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeePsd, source);
            else if(value == CMD_Mail.MeeSize)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeeSize, source);
            else if(value == CMD_Mail.MeeDel)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeeDel, source);
            else if(value == CMD_Mail.MeeCapacity)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeeCapacity, source);
            else if(value == CMD_Mail.MetArD)
                ProtoWriter.WriteInt32((int)CMD_Mail.MetArD, source);
            else if(value == CMD_Mail.MetUNREAD)
                ProtoWriter.WriteInt32((int)CMD_Mail.MetUNREAD, source);
            else if(value == CMD_Mail.MetSense)
                ProtoWriter.WriteInt32((int)CMD_Mail.MetSense, source);
            else if(value == CMD_Mail.MetDel)
                ProtoWriter.WriteInt32((int)CMD_Mail.MetDel, source);
            else if(value == CMD_Mail.MetCapacity)
                ProtoWriter.WriteInt32((int)CMD_Mail.MetCapacity, source);
            else if(value == CMD_Mail.MeaArD)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeaArD, source);
            else if(value == CMD_Mail.MeaUNREAD)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeaUNREAD, source);
            else if(value == CMD_Mail.MeaGMSE)
                ProtoWriter.WriteInt32((int)CMD_Mail.MeaGMSE, source);
            else
                ProtoWriter.ThrowEnumException(source, value);
        }
        /// <summary>
        /// Decodes a CMD_Mail from the reader. It accepts exactly the members that Write(CMD_Mail)
        /// can emit, so a value written by one side can be read back by the other.
        /// </summary>
        private static CMD_Mail Read(CMD_Mail instance, ProtoReader source)
        {
            // This is a placeholder that every accepted code overwrites. See the note in the
            // CMD_Lobby reader.
            CMD_Mail result = default;
            // An over-long or truncated varint fails inside ReadInt32 before any comparison runs.
            var fieldValue = source.ReadInt32();
            // This list must stay in step with the chain in Write(CMD_Mail) above. A member
            // present in only one of them can be sent but not received, or the other way round.
            if(fieldValue == (int)CMD_Mail.MelArD)
                result = CMD_Mail.MelArD;
            else if(fieldValue == (int)CMD_Mail.MelUNREAD)
                result = CMD_Mail.MelUNREAD;
            else if(fieldValue == (int)CMD_Mail.MelPasR)
                result = CMD_Mail.MelPasR;
            else if(fieldValue == (int)CMD_Mail.MelPsd)
                result = CMD_Mail.MelPsd;
            else if(fieldValue == (int)CMD_Mail.MelSize)
                result = CMD_Mail.MelSize;
            else if(fieldValue == (int)CMD_Mail.MelDel)
                result = CMD_Mail.MelDel;
            else if(fieldValue == (int)CMD_Mail.MelCapacity)
                result = CMD_Mail.MelCapacity;
            else if(fieldValue == (int)CMD_Mail.MeeArD)
                result = CMD_Mail.MeeArD;
            else if(fieldValue == (int)CMD_Mail.MeeUNREAD)
                result = CMD_Mail.MeeUNREAD;
            else if(fieldValue == (int)CMD_Mail.MeePasR)
                result = CMD_Mail.MeePasR;
            else if(fieldValue == (int)CMD_Mail.MeePsd)
                result = CMD_Mail.MeePsd;
            else if(fieldValue == (int)CMD_Mail.MeeSize)
                result = CMD_Mail.MeeSize;
            else if(fieldValue == (int)CMD_Mail.MeeDel)
                result = CMD_Mail.MeeDel;
            else if(fieldValue == (int)CMD_Mail.MeeCapacity)
                result = CMD_Mail.MeeCapacity;
            else if(fieldValue == (int)CMD_Mail.MetArD)
                result = CMD_Mail.MetArD;
            else if(fieldValue == (int)CMD_Mail.MetUNREAD)
                result = CMD_Mail.MetUNREAD;
            else if(fieldValue == (int)CMD_Mail.MetSense)
                result = CMD_Mail.MetSense;
            else if(fieldValue == (int)CMD_Mail.MetDel)
                result = CMD_Mail.MetDel;
            else if(fieldValue == (int)CMD_Mail.MetCapacity)
                result = CMD_Mail.MetCapacity;
            else if(fieldValue == (int)CMD_Mail.MeaArD)
                result = CMD_Mail.MeaArD;
            else if(fieldValue == (int)CMD_Mail.MeaUNREAD)
                result = CMD_Mail.MeaUNREAD;
            else if(fieldValue == (int)CMD_Mail.MeaGMSE)
                result = CMD_Mail.MeaGMSE;
            else
                source.ThrowEnumException(typeof(CMD_Mail), fieldValue);
            // Reached with a listed member, unless ThrowEnumException returns without throwing.
            return result;
        }
        /// <summary>
        /// Writes a CMD_Misc as field 1. The EnterLevel and EnterLevelRes members are each matched
        /// by name. Their order in the chain only matters if two of them share a number.
        /// </summary>
        private static void Write(CMD_Misc value, ProtoWriter source)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            // Each branch writes the member's own number unchanged, so the wire value is always
            // the numeric value of the enum member.
            if(value == CMD_Misc.EnterLevelRes01)
                ProtoWriter.WriteInt32((int)CMD_Misc.EnterLevelRes01, source);
            else if(value == CMD_Misc.EnterLevel01)
                ProtoWriter.WriteInt32((int)CMD_Misc.EnterLevel01, source);
            else if(value == CMD_Misc.EnterLevelRes02)
                ProtoWriter.WriteInt32((int)CMD_Misc.EnterLevelRes02, source);
            else if(value == CMD_Misc.EnterLevel02)
                ProtoWriter.WriteInt32((int)CMD_Misc.EnterLevel02, source);
            else if(value == CMD_Misc.EnterLevelRes03)
                ProtoWriter.WriteInt32((int)CMD_Misc.EnterLevelRes03, source);
            else if(value == CMD_Misc.EnterLevel03)
                ProtoWriter.WriteInt32((int)CMD_Misc.EnterLevel03, source);
            else if(value == CMD_Misc.EnterLevelRes04)
                ProtoWriter.WriteInt32((int)CMD_Misc.EnterLevelRes04, source);
            else
                ProtoWriter.ThrowEnumException(source, value);
        }
        /// <summary>
        /// Decodes a CMD_Misc. It accepts the same seven members that Write(CMD_Misc) emits.
        /// </summary>
        private static CMD_Misc Read(CMD_Misc instance, ProtoReader source)
        {
            // This is a placeholder for definite assignment, and every accepted code replaces it.
            CMD_Misc result = default;
            // The caller must already have consumed the header for this field before this call.
            var fieldValue = source.ReadInt32();
            // If two members have the same number, the first branch wins, and the reader returns
            // the member listed earlier here.
            if(fieldValue == (int)CMD_Misc.EnterLevelRes01)
                result = CMD_Misc.EnterLevelRes01;
            else if(fieldValue == (int)CMD_Misc.EnterLevel01)
                result = CMD_Misc.EnterLevel01;
            else if(fieldValue == (int)CMD_Misc.EnterLevelRes02)
                result = CMD_Misc.EnterLevelRes02;
            else if(fieldValue == (int)CMD_Misc.EnterLevel02)
                result = CMD_Misc.EnterLevel02;
            else if(fieldValue == (int)CMD_Misc.EnterLevelRes03)
                result = CMD_Misc.EnterLevelRes03;
            else if(fieldValue == (int)CMD_Misc.EnterLevel03)
                result = CMD_Misc.EnterLevel03;
            else if(fieldValue == (int)CMD_Misc.EnterLevelRes04)
                result = CMD_Misc.EnterLevelRes04;
            else
                source.ThrowEnumException(typeof(CMD_Misc), fieldValue);
            // Returns only a member listed above, as long as ThrowEnumException throws for unknown
            // codes.
            return result;
        }
        /// <summary>
        /// Writes a CMD_PGroup as field 1, using varint encoding. The accepted members are exactly
        /// those in the chain, and the same set appears in Read(CMD_PGroup).
        /// </summary>
        private static void Write(CMD_PGroup value, ProtoWriter source)
        {
            // The header is written before the value check, which is the order ProtoWriter
            // requires for a header and its value.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            // When a member is added to CMD_PGroup, it needs a branch here and one in the reader
            // below. Without the branch here, writing it throws, and without the one below,
            // reading it throws.
            if(value == CMD_PGroup.Pchat)
                ProtoWriter.WriteInt32((int)CMD_PGroup.Pchat, source);
            else if(value == CMD_PGroup.PchatRes)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PchatRes, source);
            else if(value == CMD_PGroup.Pape)
                ProtoWriter.WriteInt32((int)CMD_PGroup.Pape, source);
            else if(value == CMD_PGroup.PapeRes)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PapeRes, source);
            else if(value == CMD_PGroup.Pfei)
                ProtoWriter.WriteInt32((int)CMD_PGroup.Pfei, source);
            else if(value == CMD_PGroup.PfeiRes)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PfeiRes, source);
            else if(value == CMD_PGroup.Pcry)
                ProtoWriter.WriteInt32((int)CMD_PGroup.Pcry, source);
            else if(value == CMD_PGroup.Pqdj)
                ProtoWriter.WriteInt32((int)CMD_PGroup.Pqdj, source);
            else if(value == CMD_PGroup.PqdjRes)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PqdjRes, source);
            else if(value == CMD_PGroup.PqdjPush)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PqdjPush, source);
            else if(value == CMD_PGroup.Pfade)
                ProtoWriter.WriteInt32((int)CMD_PGroup.Pfade, source);
            else if(value == CMD_PGroup.Pfeins)
                ProtoWriter.WriteInt32((int)CMD_PGroup.Pfeins, source);
            else if(value == CMD_PGroup.PfeinsRes)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PfeinsRes, source);
            else if(value == CMD_PGroup.PfeinsV)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PfeinsV, source);
            else if(value == CMD_PGroup.PfeinsD)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PfeinsD, source);
            else if(value == CMD_PGroup.PfeinsDRes)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PfeinsDRes, source);
            else if(value == CMD_PGroup.Poper)
                ProtoWriter.WriteInt32((int)CMD_PGroup.Poper, source);
            else if(value == CMD_PGroup.PoperRes)
                ProtoWriter.WriteInt32((int)CMD_PGroup.PoperRes, source);
            else
                ProtoWriter.ThrowEnumException(source, value);
        }
        /// <summary>
        /// Decodes a CMD_PGroup, rejecting any number that is not one of the listed members.
        /// </summary>
        private static CMD_PGroup Read(CMD_PGroup instance, ProtoReader source)
        {
            // This is a placeholder that every accepted code overwrites.
            CMD_PGroup result = default;
            // Values of 128 or more take two or more bytes. For example, 150 arrives as 0x96 0x01.
            var fieldValue = source.ReadInt32();
            // The comparison uses the member's number, not its name. Renaming a member keeps the
            // wire format, but changing its value does not.
            if(fieldValue == (int)CMD_PGroup.Pchat)
                result = CMD_PGroup.Pchat;
            else if(fieldValue == (int)CMD_PGroup.PchatRes)
                result = CMD_PGroup.PchatRes;
            else if(fieldValue == (int)CMD_PGroup.Pape)
                result = CMD_PGroup.Pape;
            else if(fieldValue == (int)CMD_PGroup.PapeRes)
                result = CMD_PGroup.PapeRes;
            else if(fieldValue == (int)CMD_PGroup.Pfei)
                result = CMD_PGroup.Pfei;
            else if(fieldValue == (int)CMD_PGroup.PfeiRes)
                result = CMD_PGroup.PfeiRes;
            else if(fieldValue == (int)CMD_PGroup.Pcry)
                result = CMD_PGroup.Pcry;
            else if(fieldValue == (int)CMD_PGroup.Pqdj)
                result = CMD_PGroup.Pqdj;
            else if(fieldValue == (int)CMD_PGroup.PqdjRes)
                result = CMD_PGroup.PqdjRes;
            else if(fieldValue == (int)CMD_PGroup.PqdjPush)
                result = CMD_PGroup.PqdjPush;
            else if(fieldValue == (int)CMD_PGroup.Pfade)
                result = CMD_PGroup.Pfade;
            else if(fieldValue == (int)CMD_PGroup.Pfeins)
                result = CMD_PGroup.Pfeins;
            else if(fieldValue == (int)CMD_PGroup.PfeinsRes)
                result = CMD_PGroup.PfeinsRes;
            else if(fieldValue == (int)CMD_PGroup.PfeinsV)
                result = CMD_PGroup.PfeinsV;
            else if(fieldValue == (int)CMD_PGroup.PfeinsD)
                result = CMD_PGroup.PfeinsD;
            else if(fieldValue == (int)CMD_PGroup.PfeinsDRes)
                result = CMD_PGroup.PfeinsDRes;
            else if(fieldValue == (int)CMD_PGroup.Poper)
                result = CMD_PGroup.Poper;
            else if(fieldValue == (int)CMD_PGroup.PoperRes)
                result = CMD_PGroup.PoperRes;
            else
                source.ThrowEnumException(typeof(CMD_PGroup), fieldValue);
            // Returns the member that matched, unless ThrowEnumException returns without throwing.
            return result;
        }
        /// <summary>
        /// Writes a CMD_Player as field 1, using varint encoding. Only the members named in the
        /// chain below are accepted.
        /// </summary>
        private static void Write(CMD_Player value, ProtoWriter source)
        {
            // This uses the same field number and wire type as the other Write methods. A reader
            // of this field therefore expects tag byte 0x08 whichever CMD_ enum it holds.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            // WriteInt32 sign-extends negative numbers to 64 bits. So a member with a negative
            // value would take ten bytes on the wire, against one byte for any value from 0 to
            // 127.
            if(value == CMD_Player.PlayerInfo)
                ProtoWriter.WriteInt32((int)CMD_Player.PlayerInfo, source);
            else if(value == CMD_Player.Set_PlayerAvatar)
                ProtoWriter.WriteInt32((int)CMD_Player.Set_PlayerAvatar, source);
            else if(value == CMD_Player.Set_PlayerAvatar_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Set_PlayerAvatar_Res, source);
            else if(value == CMD_Player.Set_PlayerAvatar_Push)
                ProtoWriter.WriteInt32((int)CMD_Player.Set_PlayerAvatar_Push, source);
            else if(value == CMD_Player.Level_UP)
                ProtoWriter.WriteInt32((int)CMD_Player.Level_UP, source);
            else if(value == CMD_Player.PlayerInfo_Push)
                ProtoWriter.WriteInt32((int)CMD_Player.PlayerInfo_Push, source);
            else if(value == CMD_Player.Level_Add)
                ProtoWriter.WriteInt32((int)CMD_Player.Level_Add, source);
            else if(value == CMD_Player.Level_Add_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Level_Add_Res, source);
            else if(value == CMD_Player.Exp_Add)
                ProtoWriter.WriteInt32((int)CMD_Player.Exp_Add, source);
            else if(value == CMD_Player.Exp_Add_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Exp_Add_Res, source);
            else if(value == CMD_Player.Attr_Add)
                ProtoWriter.WriteInt32((int)CMD_Player.Attr_Add, source);
            else if(value == CMD_Player.Attr_Add_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Attr_Add_Res, source);
            else if(value == CMD_Player.Player_PhyUp)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_PhyUp, source);
            else if(value == CMD_Player.Player_PhyUp_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_PhyUp_Res, source);
            else if(value == CMD_Player.Player_PhyClear)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_PhyClear, source);
            else if(value == CMD_Player.Player_PhyClear_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_PhyClear_Res, source);
            else if(value == CMD_Player.Player_ChatTitleSet)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_ChatTitleSet, source);
            else if(value == CMD_Player.Player_ChatTitleSet_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_ChatTitleSet_Res, source);
            else if(value == CMD_Player.Player_ChatTitlePush)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_ChatTitlePush, source);
            else if(value == CMD_Player.Player_SetBirthday)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_SetBirthday, source);
            else if(value == CMD_Player.Player_SetBirthday_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_SetBirthday_Res, source);
            else if(value == CMD_Player.Player_GetBirthday)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_GetBirthday, source);
            else if(value == CMD_Player.Player_GetBirthday_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_GetBirthday_Res, source);
            else if(value == CMD_Player.Player_SetSign)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_SetSign, source);
            else if(value == CMD_Player.Player_SetSign_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_SetSign_Res, source);
            else if(value == CMD_Player.Player_Rename)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_Rename, source);
            else if(value == CMD_Player.Player_Rename_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_Rename_Res, source);
            else if(value == CMD_Player.Player_GetTitleList)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_GetTitleList, source);
            else if(value == CMD_Player.Player_GetTitleList_Res)
                ProtoWriter.WriteInt32((int)CMD_Player.Player_GetTitleList_Res, source);
            else
                ProtoWriter.ThrowEnumException(source, value);
        }
    }
}
