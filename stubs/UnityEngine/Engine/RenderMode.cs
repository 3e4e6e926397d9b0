// Stand-in for UnityEngine.RenderMode (Unity engine).
namespace UnityEngine
{
    /// <summary>How a Canvas is drawn; stored only.</summary>
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }
}
