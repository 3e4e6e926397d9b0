/*
 * Defines two GC command numbers, 1048577 and 1048578, as a protobuf enum whose ProtoEnum Values
 * equal the C# constants.
 */
using ProtoBuf;

namespace Acme.Protoes
{
		[global::ProtoBuf.ProtoContract(Name=@"CMD_CG")]
		public enum CMD_CG
		{
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_GC_Sys_BroadCastToClient", Value=1048577)]
			CMD_GC_Sys_BroadCastToClient = 1048577,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_GC_Sys_ReadyToDisconnectClient", Value=1048578)]
			CMD_GC_Sys_ReadyToDisconnectClient = 1048578
		}
}
