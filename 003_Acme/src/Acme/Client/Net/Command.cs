using System;

namespace Acme.Client.Net
{
    /// <summary>
    /// A reply or push the server sends: frames with the command value cmd carry a T, which
    /// SocketSvc hands to handler on the main thread. cmd is a CMD_* enum member, an int or a uint.
    /// </summary>
    public class Command<T> : CommandBase
    {
        private Action<SocketSvc, string, T> mHandler;

        public Command(IConvertible cmd, Action<SocketSvc, string, T> handler)
            : base(cmd, typeof(T))
        {
            mHandler = handler;
        }

        /// <summary>
        /// The handler gets the command value as its cmdId.
        /// </summary>
        public override void Handle(SocketSvc socketSvc, object proto)
        {
            mHandler(socketSvc, Cmd.ToString(), (T)proto);
        }
    }
}
