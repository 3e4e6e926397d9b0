namespace Acme.Server.Common.Err
{
    /// <summary>
    /// A server error code with its text. Every reply carries ErrCode, and 0 means success.
    /// </summary>
    public class ErrInfo
    {
        /// <summary>
        /// Codes the client tests for by name.
        /// </summary>
        public enum Code
        {
            Succ = 0,
            /// <summary>
            /// The other player's server is off; a friend request still counts as sent
            /// (PlayerDetailPageScript tests the same reply for 40960002).
            /// </summary>
            Err_TheirServerOff = 40960002,
        }

        /// <summary>
        /// Id of the ClientTwoTimesCfg row that asks whether to go on without stamina. No code or
        /// table gives its value; 7 is taken here and the table must hold that row.
        /// </summary>
        public const int SC_LOBBY_CreateDesk_INSUFFICIENT_PHY = 7;

        public ErrInfo(int errCode, string desc)
        {
            ErrCode = errCode;
            Desc = desc;
        }

        public int ErrCode { get; private set; }
        public string Desc { get; private set; }

        public static bool CheckIsSucc(int errCode)
        {
            return errCode == (int)Code.Succ;
        }
    }
}
