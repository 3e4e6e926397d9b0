using System;

namespace Acme.Client.Net
{
    /// <summary>
    /// What SocketSvc keeps per command value: the message type the body is read as, and the
    /// handler it is handed to on the main thread. Command&lt;T&gt; is the typed form.
    /// </summary>
    public abstract class CommandBase
    {
        protected CommandBase(IConvertible cmd, Type protoType)
        {
            Cmd = cmd.ToInt32(null);
            ProtoType = protoType;
        }

        /// <summary>
        /// The command value of the frames this command handles (a CMD_* enum value).
        /// </summary>
        public int Cmd { get; private set; }

        /// <summary>
        /// The message class the frame body is deserialized as.
        /// </summary>
        public Type ProtoType { get; private set; }

        /// <summary>
        /// Hands a received message to the handler; called on the main thread.
        /// </summary>
        public abstract void Handle(SocketSvc socketSvc, object proto);
    }
}
