/*
 * Describes a player in brief as a protobuf message. PlayerId, HeadId and NickName, fields 2 to 4,
 * are required and always written; League, Level, Desc and Gender, fields 11 to 14, are optional.
 * For the optional fields, protobuf-net leaves the field off when it equals its DefaultValue, and
 * if the field is absent on read, the property keeps its initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Global_SimplePlayerData")]
  public class Global_SimplePlayerData : global::ProtoBuf.IExtensible
  {
    private string _PlayerId;
    private int _HeadId;
    private string _NickName;
    /// <summary>
    /// Each optional field's initializer matches its DefaultValue attribute. If they differed, a
    /// value equal to DefaultValue would be left off the wire and then read back as the
    /// initializer. Example: Level = 0 is not written, and the receiver's Level stays at its
    /// initializer, 0.
    /// </summary>
    private int _League = (int)0;
    private int _Level = (int)0;
    private string _Desc = "";
    private int _Gender = (int)0;
    public Global_SimplePlayerData() {}
    
    /// <summary>
    /// Tags must stay as they are: a peer decodes PlayerId only from tag 2, so renumbering breaks
    /// data already written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerId
    {
      get { return _PlayerId; }
      set { _PlayerId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HeadId
    {
      get { return _HeadId; }
      set { _HeadId = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NickName
    {
      get { return _NickName; }
      set { _NickName = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"League", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int League
    {
      get { return _League; }
      set { _League = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Gender
    {
      get { return _Gender; }
      set { _Gender = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
	
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
}
