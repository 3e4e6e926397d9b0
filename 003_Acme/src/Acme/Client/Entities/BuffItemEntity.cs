/*
 * A buff item that carries an expiry time, read by overriding DeserializeExtend, which ItemEntity
 * leaves empty, and decoding the extra bytes as an Item_Extend_Buff message.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using System.IO;
using Acme.Client.Core;
namespace Acme.Client.Entities
{
    public class BuffItemEntity : ItemEntity
    {
        protected long mExpireTime;

        public BuffItemEntity() : base() { }

        /// <summary>
        /// 到期时间
        /// </summary>
        public long ExpireTime
        {
            get
            {
                return mExpireTime;
            }
        }

        public override void DeserializeExtend(byte[] extend)
        {
            Item_Extend_Buff extendInfo = null;
            using (MemoryStream stream = new MemoryStream(extend))
            {
                extendInfo = PbHelper.Deserialize<Item_Extend_Buff>(stream);
            }
            // If deserialization yields null, the previous ExpireTime is kept.
            if (extendInfo != null)
            {
                mExpireTime = extendInfo.ExpireTime;
            }
        }
    }
}
