/*
 * Defines command numbers for SN, NC and NS messages as a protobuf enum. The two BroadCastToClient
 * members are 6488065 and 3145729, and the two RegisterNotiServer members are 3538946 and 6488066,
 * so unlike the CS and SC pairs, no single offset links same-named members.
 */
using ProtoBuf;

namespace Acme.Protoes
{
		[global::ProtoBuf.ProtoContract(Name=@"CMD_CNS")]
		public enum CMD_CNS
		{
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SN_Sys_BroadCastToClient", Value=6488065)]
			CMD_SN_Sys_BroadCastToClient = 6488065,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_NC_Sys_BroadCastToClient", Value=3145729)]
			CMD_NC_Sys_BroadCastToClient = 3145729,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_NS_Sys_RegisterNotiServer", Value=3538946)]
			CMD_NS_Sys_RegisterNotiServer = 3538946,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SN_Sys_RegisterNotiServer", Value=6488066)]
			CMD_SN_Sys_RegisterNotiServer = 6488066
		}
}
