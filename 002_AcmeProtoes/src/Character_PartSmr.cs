/*
 * Describes one entry, a 64-bit SmrEid plus an IsHide flag, as a protobuf-net message whose two
 * fields are both required and always written. For example, SmrEid 5 with IsHide true encodes as
 * 08 05 10 01. Tags it does not declare are kept in its extension store.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Character_PartSmr")]
    public partial class Character_PartSmr : global::ProtoBuf.IExtensible
    {
        public Character_PartSmr() {}
        
        private long _SmrEid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SmrEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long SmrEid
        {
            get { return _SmrEid; }
            set { _SmrEid = value; }
        }
        private bool _IsHide;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsHide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsHide
        {
            get { return _IsHide; }
            set { _IsHide = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
