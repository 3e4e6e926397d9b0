/*
 * Declares three protobuf-net messages about crafts at a location. FC_Fight_ConstructCraft and
 * FC_Fight_DestoryCraft share one layout: a location string at tag 1 and an integer craft id at
 * tag 2. CF_Fight_DestoryCraft carries only a location string at tag 1. The two FC_ messages have
 * identical tags and types, so bytes of one decode cleanly as the other, and the receiver has to
 * know from context which one it got.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_ConstructCraft")]
    [global::System.Serializable]
    public partial class FC_Fight_ConstructCraft : global::ProtoBuf.IExtensible
    {
        private string _Loc;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Loc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Loc
        {
            get { return _Loc; }
            set { _Loc = value; }
        }

        private int _CraftId;
        /// <summary>
        /// Encoded as a plain varint, so a negative id would take ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"CraftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CraftId
        {
            get { return _CraftId; }
            set { _CraftId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"CF_Fight_DestoryCraft")]
    [global::System.Serializable]
    public partial class CF_Fight_DestoryCraft : global::ProtoBuf.IExtensible
    {
        private string _CraftLoc;
        /// <summary>
        /// The only member of this message, written at tag 1 as a length-prefixed string.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"CraftLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CraftLoc
        {
            get { return _CraftLoc; }
            set { _CraftLoc = value; }
        }
        /// <summary>
        /// Holds fields read with tags this contract does not declare, so they are emitted again
        /// when the instance is serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_DestoryCraft")]
    [global::System.Serializable]
    public partial class FC_Fight_DestoryCraft : global::ProtoBuf.IExtensible
    {

        private string _Loc;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Loc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Loc
        {
            get { return _Loc; }
            set { _Loc = value; }
        }

        private int _CraftId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"CraftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CraftId
        {
            get { return _CraftId; }
            set { _CraftId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
