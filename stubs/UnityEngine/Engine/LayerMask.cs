// Stand-in for UnityEngine.LayerMask (Unity engine): Unity's built-in layer names.
namespace UnityEngine
{
    /// <summary>Layer names to numbers (Unity's built-in layers; others are unknown, -1).</summary>
    public struct LayerMask
    {
        static readonly string[] s_names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        public static int NameToLayer(string layerName) => string.IsNullOrEmpty(layerName) ? -1 : System.Array.IndexOf(s_names, layerName);
    }
}
