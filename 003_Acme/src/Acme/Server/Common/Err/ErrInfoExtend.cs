namespace Acme.Server.Common.Err
{
    /// <summary>
    /// errCode.CheckIsSucc(): the same test as ErrInfo.CheckIsSucc.
    /// </summary>
    public static class ErrInfoExtend
    {
        public static bool CheckIsSucc(this int errCode)
        {
            return ErrInfo.CheckIsSucc(errCode);
        }
    }
}
