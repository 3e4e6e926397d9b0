// Stand-in for UnityEngine.Caching (Unity engine): the asset bundle cache, always ready.
namespace UnityEngine
{
    /// <summary>The download cache of WWW.LoadFromCacheOrDownload; headless it is always ready.</summary>
    public static class Caching
    {
        public static bool ready => true;
    }
}
