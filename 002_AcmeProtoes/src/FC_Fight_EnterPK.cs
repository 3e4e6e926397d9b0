/*
 * Declares a protobuf-net message that names two seats, a location string and a skip flag at tags
 * 1 to 4, all required. The location member shares its name with the GrabAreaLoc members of
 * CF_Fight_AnsForPK and FC_Fight_PKResult, but it sits at a different tag in each: 2, 3 and 4.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_EnterPK")]
    [global::System.Serializable]
    public partial class FC_Fight_EnterPK : global::ProtoBuf.IExtensible
    {
        private int _AtterSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"AtterSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AtterSeatId
        {
            get { return _AtterSeatId; }
            set { _AtterSeatId = value; }
        }

        private int _DeferSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"DeferSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DeferSeatId
        {
            get { return _DeferSeatId; }
            set { _DeferSeatId = value; }
        }

        private string _GrabAreaLoc;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"GrabAreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GrabAreaLoc
        {
            get { return _GrabAreaLoc; }
            set { _GrabAreaLoc = value; }
        }

        private bool _IsSkipPK;
        /// <summary>
        /// Required, so the flag is written even when false. Nothing in this class ties the two
        /// seat numbers together, and any pair, equal ones included, serializes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"IsSkipPK", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSkipPK
        {
            get { return _IsSkipPK; }
            set { _IsSkipPK = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
