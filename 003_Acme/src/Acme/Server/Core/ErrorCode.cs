namespace Acme.Server.Core
{
    /// <summary>
    /// Server-wide error codes. Error is the generic failure, which ToastMgr logs without a toast.
    /// No code gives its value: replies use 0 for success and 1 for the first, general failure.
    /// </summary>
    public enum ErrorCode
    {
        Error = 1,
    }
}
