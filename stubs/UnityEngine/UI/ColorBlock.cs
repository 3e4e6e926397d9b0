// Stand-in for UnityEngine.UI.ColorBlock (Unity UI): the transition colours of a Selectable.
namespace UnityEngine.UI
{
    /// <summary>Transition settings of a Selectable; only the fade time is kept.</summary>
    public struct ColorBlock
    {
        public float fadeDuration { get; set; }

        public static ColorBlock defaultColorBlock => new ColorBlock { fadeDuration = 0.1f };
    }
}
