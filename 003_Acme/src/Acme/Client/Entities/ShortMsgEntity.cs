/*
 * Wraps one short message, works out which conversation list it belongs to, and orders messages
 * newest first by receive time.
 */
using System;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;

namespace Acme.Client.Entities
{
    public class ShortMsgEntity : IComparable<ShortMsgEntity>
    {
        public ShortMsg_ShortMsgData Data;
        public ShortMsgEntity(ShortMsg_ShortMsgData data)
        {
            Data = data;
            Id = data.Id;
            ShortMsgId = GetShorMsgId(data);
        }

        /// <summary>
        /// Global and conference messages map to fixed keys. A personal message maps to the other
        /// party: the receiver when this player sent it, and the sender otherwise. Any other
        /// channel gives null.
        /// </summary>
        public static string GetShorMsgId(ShortMsg_ShortMsgData data)
        {
            if (data.Channel == ShortMsg_Channel.Channel_Global)
                return ShortMsgPool.SHORT_MSG_ID_GLOBAL;

            if (data.Channel == ShortMsg_Channel.Channel_Conference)
                return ShortMsgPool.SHORT_MSG_ID_CONFERENCE;

            if (data.Channel == ShortMsg_Channel.Channel_Personal)
            {
                if (Singleton<PlayerSvc>.Instance.IsMe(data.SenderId))
                    return data.RcvId;
                else
                    return data.SenderId;
            }

            return null;
        }

        public string Id { get; private set; }
        public string ShortMsgId { get; private set; }

        /// <summary>
        /// Compares other against this, reversing the usual order, so sorting puts the latest
        /// RcvTimestamp first.
        /// </summary>
        int IComparable<ShortMsgEntity>.CompareTo(ShortMsgEntity other)
        {
            return other.Data.RcvTimestamp.CompareTo(this.Data.RcvTimestamp);
        }
    }
}
