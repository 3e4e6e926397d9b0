// Stand-in for UnityEngine.NetworkReachability (Unity engine).
namespace UnityEngine
{
    /// <summary>How the device reaches the network.</summary>
    public enum NetworkReachability { NotReachable = 0, ReachableViaLocalAreaNetwork = 2 }
}
