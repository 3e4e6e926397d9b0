/*
 * Defines the AI level values sent as a protobuf enum, where each member's wire number is its
 * ProtoEnum Value and equals the C# constant. The numbers come in groups: 0 to 4, 11 to 13, 21,
 * 31, and 98 to 102.
 */
using ProtoBuf;

namespace Acme.Protoes
{
		[global::ProtoBuf.ProtoContract(Name=@"AILevel")]
		public enum AILevel
		{
			/// <summary>
			/// Zero is also default(AILevel) in C#, so a new instance or an unset field of this
			/// type holds AILevel_None.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_None", Value=0)]
			AILevel_None = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Simple", Value=1)]
			AILevel_Simple = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Medium", Value=2)]
			AILevel_Medium = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Difficulty", Value=3)]
			AILevel_Difficulty = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Crazy", Value=4)]
			AILevel_Crazy = 4,
			/// <summary>
			/// The ProtoEnum Value, not the member order, goes on the wire, so changing a number
			/// here breaks agreement with any peer that still uses the old one.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Human_Simple1", Value=11)]
			AILevel_Human_Simple1 = 11,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Human_Simple2", Value=12)]
			AILevel_Human_Simple2 = 12,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Human_Simple3", Value=13)]
			AILevel_Human_Simple3 = 13,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Human_Medium", Value=21)]
			AILevel_Human_Medium = 21,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Human_Difficulty", Value=31)]
			AILevel_Human_Difficulty = 31,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Host", Value=98)]
			AILevel_Host = 98,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_Guide", Value=99)]
			AILevel_Guide = 99,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_NianShou", Value=100)]
			AILevel_NianShou = 100,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_101", Value=101)]
			AILevel_101 = 101,
			[global::ProtoBuf.ProtoEnum(Name=@"AILevel_102", Value=102)]
			AILevel_102 = 102
		}
}
