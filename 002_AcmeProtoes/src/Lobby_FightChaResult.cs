/*
 * Reports one result entry as a protobuf message, with GroupId, SeatId, Cash and Total as required
 * varint ints in fields 1 to 4 and a nested Lobby_FSeatStast as field 5. The nested statistics
 * carry their own SeatId, and nothing here checks that the two match.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_FightChaResult")]
  public class Lobby_FightChaResult : global::ProtoBuf.IExtensible
  {
    private int _GroupId;
    private int _SeatId;
    private int _Cash;
    private int _Total;
    private Lobby_FSeatStast _SeatStast;
    public Lobby_FightChaResult() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GroupId
    {
      get { return _GroupId; }
      set { _GroupId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cash
    {
      get { return _Cash; }
      set { _Cash = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Total
    {
      get { return _Total; }
      set { _Total = value; }
    }
    /// <summary>
    /// The constructor does not create SeatStast, so it is null after construction. Once set, its
    /// whole statistics tree, lists and TurnAna included, is written as one embedded message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SeatStast", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Lobby_FSeatStast SeatStast
    {
      get { return _SeatStast; }
      set { _SeatStast = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
	
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
}
