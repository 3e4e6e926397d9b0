/*
 * Bundles a nested Player_PlayerData with a Friend_FriendGroup value and three integers,
 * Lv_ChengZhuFu, BingLi and League, under tags 1 to 5, all marked required so each is written even
 * at its default.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Friend_FriendData")]
  public class Friend_FriendData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Explicitly null; the class never creates a Player_PlayerData, so it holds one only after
    /// assignment or after tag 1 is decoded.
    /// </summary>
    private Player_PlayerData _PlayerData = null;
    private Friend_FriendGroup _FriendGroup;
    private int _Lv_ChengZhuFu;
    private int _BingLi;
    private int _League;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Player_PlayerData PlayerData
    {
      get { return _PlayerData; }
      set { _PlayerData = value; }
    }
    /// <summary>
    /// Declared with the TwosComplement varint format, like the int fields that follow it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FriendGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Friend_FriendGroup FriendGroup
    {
      get { return _FriendGroup; }
      set { _FriendGroup = value; }
    }
    /// <summary>
    /// Lv_ChengZhuFu, BingLi and League are plain int32 varints; a negative value takes ten bytes
    /// because TwosComplement does not zigzag-encode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Lv_ChengZhuFu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Lv_ChengZhuFu
    {
      get { return _Lv_ChengZhuFu; }
      set { _Lv_ChengZhuFu = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"BingLi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BingLi
    {
      get { return _BingLi; }
      set { _BingLi = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"League", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int League
    {
      get { return _League; }
      set { _League = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
