/*
 * Declares the CF_ and FC_ forms of the AnsForPK message. The CF_ form carries a yes/no flag, a
 * location string and an integer degree at tags 1 to 3. The FC_ form carries an integer error code
 * at tag 1 and moves the same flag to tag 2. The two are separate contracts and no type name
 * travels with the bytes, so each side has to know which form it is reading.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"CF_Fight_AnsForPK")]
    [global::System.Serializable]
    public partial class CF_Fight_AnsForPK : global::ProtoBuf.IExtensible
    {

        private bool _IsPKOrNot;
        /// <summary>
        /// Marked required, so false is still written as tag 1 rather than left out.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"IsPKOrNot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsPKOrNot
        {
            get { return _IsPKOrNot; }
            set { _IsPKOrNot = value; }
        }

        private string _GrabAreaLoc;
        /// <summary>
        /// Written at tag 2 as a length-prefixed UTF-8 string.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"GrabAreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GrabAreaLoc
        {
            get { return _GrabAreaLoc; }
            set { _GrabAreaLoc = value; }
        }

        private int _PKDegree;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"PKDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PKDegree
        {
            get { return _PKDegree; }
            set { _PKDegree = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_AnsForPK")]
    [global::System.Serializable]
    public partial class FC_Fight_AnsForPK : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        /// <summary>
        /// Tag 1 belongs to the error code here. The flag that sits at tag 1 in CF_Fight_AnsForPK
        /// is at tag 2 in this message.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        private bool _IsPKOrNot;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"IsPKOrNot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsPKOrNot
        {
            get { return _IsPKOrNot; }
            set { _IsPKOrNot = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
