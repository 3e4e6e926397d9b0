// Stand-in for Frankfort.Threading.ThreadDispatchDelegate (Frankfort Threading plug-in): work sent to the main thread.
namespace Frankfort.Threading
{
    /// <summary>Work that Loom runs on the main thread.</summary>
    public delegate void ThreadDispatchDelegate();
}
