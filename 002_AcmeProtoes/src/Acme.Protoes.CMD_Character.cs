/*
 * Defines the protobuf-net enum of command codes for Character messages, with CS_ and SC_ members
 * paired by suffix. As in the other command enums here, each SC_ value equals its CS_ partner plus
 * 5898240. For example, GetCha pairs 398082 with 398082 + 5898240 = 6296322. NewChas is the only
 * SC_ code with no CS_ counterpart.
 */
namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_Character")]
  public enum CMD_Character
  {
          
    /// <summary>
    /// Only this integer identifies the command in serialized data. Two members sharing a Value
    /// would make them indistinguishable once read back.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Character_GetUnlockedChas", Value=398081)]
    CMD_CS_Character_GetUnlockedChas = 398081,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Character_GetUnlockedChas", Value=6296321)]
    CMD_SC_Character_GetUnlockedChas = 6296321,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Character_GetCha", Value=398082)]
    CMD_CS_Character_GetCha = 398082,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Character_GetCha", Value=6296322)]
    CMD_SC_Character_GetCha = 6296322,
            
    /// <summary>
    /// This SC_-only code corresponds to the unused CS_ slot 6296323 - 5898240 = 398083.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Character_NewChas", Value=6296323)]
    CMD_SC_Character_NewChas = 6296323,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Character_WearPartSmr", Value=398084)]
    CMD_CS_Character_WearPartSmr = 398084,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Character_WearPartSmr", Value=6296324)]
    CMD_SC_Character_WearPartSmr = 6296324,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Character_UnwearPartSmr", Value=398085)]
    CMD_CS_Character_UnwearPartSmr = 398085,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Character_UnwearPartSmr", Value=6296325)]
    CMD_SC_Character_UnwearPartSmr = 6296325,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Character_CopyPartSmrs", Value=398086)]
    CMD_CS_Character_CopyPartSmrs = 398086,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Character_CopyPartSmrs", Value=6296326)]
    CMD_SC_Character_CopyPartSmrs = 6296326,
            
    /// <summary>
    /// This pair follows the same offset as its neighbours: 398087 + 5898240 = 6296327.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Character_SetSmrHideState", Value=398087)]
    CMD_CS_Character_SetSmrHideState = 398087,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Character_SetSmrHideState", Value=6296327)]
    CMD_SC_Character_SetSmrHideState = 6296327,
            
    /// <summary>
    /// The values jump from 398087 to 398097, a gap of 10. The SC_ side jumps by the same 10, from
    /// 6296327 to 6296337, so every pair stays 5898240 apart.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Character_Comp", Value=398097)]
    CMD_CS_Character_Comp = 398097,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Character_Comp", Value=6296337)]
    CMD_SC_Character_Comp = 6296337,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_Character_Upgrade", Value=398098)]
    CMD_CS_Character_Upgrade = 398098,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_Character_Upgrade", Value=6296338)]
    CMD_SC_Character_Upgrade = 6296338
  }
  
}
