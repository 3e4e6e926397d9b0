/*
 * Defines the protobuf-net enum of numeric command codes for Carbon messages, where CS_ and SC_
 * members pair by their shared suffix. In every pair the SC_ value is the CS_ value plus 5898240.
 * For example, GetCarbonList pairs 399361 with 399361 + 5898240 = 6297601. NewCarbons is the only
 * SC_ code without a CS_ partner.
 */
namespace Acme.Protoes
{
    /// <summary>
    /// Name fixes the contract name protobuf-net uses for this enum, so renaming the C# type does
    /// not change it.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_Carbon")]
  public enum CMD_Carbon
  {
          
    /// <summary>
    /// protobuf-net writes the Value integer for a member, not its name or position. Reordering
    /// members is harmless, but changing or reusing a Value breaks compatibility with peers built
    /// from the same numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Carbon_GetCarbonList", Value=399361)]
    CMD_CS_Carbon_GetCarbonList = 399361,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Carbon_GetCarbonList", Value=6297601)]
    CMD_SC_Carbon_GetCarbonList = 6297601,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Carbon_GetCarbon", Value=399362)]
    CMD_CS_Carbon_GetCarbon = 399362,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Carbon_GetCarbon", Value=6297602)]
    CMD_SC_Carbon_GetCarbon = 6297602,
            
    /// <summary>
    /// This SC_-only code leaves its CS_ slot unused: 6297603 - 5898240 = 399363. The value 399364
    /// is also free.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Carbon_NewCarbons", Value=6297603)]
    CMD_SC_Carbon_NewCarbons = 6297603,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Carbon_Challenge", Value=399365)]
    CMD_CS_Carbon_Challenge = 399365,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Carbon_Challenge", Value=6297605)]
    CMD_SC_Carbon_Challenge = 6297605,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Carbon_ChallengeMoWang", Value=399366)]
    CMD_CS_Carbon_ChallengeMoWang = 399366,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Carbon_ChallengeMoWang", Value=6297606)]
    CMD_SC_Carbon_ChallengeMoWang = 6297606,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Carbon_SaoDangMoWang", Value=399367)]
    CMD_CS_Carbon_SaoDangMoWang = 399367,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Carbon_SaoDangMoWang", Value=6297607)]
    CMD_SC_Carbon_SaoDangMoWang = 6297607,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Carbon_ChallengeTianJiTa", Value=399368)]
    CMD_CS_Carbon_ChallengeTianJiTa = 399368,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Carbon_ChallengeTianJiTa", Value=6297608)]
    CMD_SC_Carbon_ChallengeTianJiTa = 6297608,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Carbon_ChallengeNianShou", Value=399369)]
    CMD_CS_Carbon_ChallengeNianShou = 399369,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Carbon_ChallengeNianShou", Value=6297609)]
    CMD_SC_Carbon_ChallengeNianShou = 6297609,
            
    /// <summary>
    /// The numbering jumps from 399369 to 399376, and the SC_ partner jumps by the same amount to
    /// 6297616. This keeps the offset and leaves 399370 to 399375 unused in this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Carbon_PickupAwardsOfTianJiTa", Value=399376)]
    CMD_CS_Carbon_PickupAwardsOfTianJiTa = 399376,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Carbon_PickupAwardsOfTianJiTa", Value=6297616)]
    CMD_SC_Carbon_PickupAwardsOfTianJiTa = 6297616
  }
  
}
