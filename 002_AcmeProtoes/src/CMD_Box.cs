/*
 * Defines the command numbers for opening a box; the SC value 6299922 is the CS value 401682 plus
 * 5898240.
 */
using ProtoBuf;

namespace Acme.Protoes
{
		[global::ProtoBuf.ProtoContract(Name=@"CMD_Box")]
		public enum CMD_Box
		{
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Box_OpenBox", Value=401682)]
			CMD_CS_Box_OpenBox = 401682,
			[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Box_OpenBox", Value=6299922)]
			CMD_SC_Box_OpenBox = 6299922
		}
}
