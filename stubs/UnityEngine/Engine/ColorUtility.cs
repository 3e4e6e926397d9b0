// Stand-in for UnityEngine.ColorUtility (Unity engine).
namespace UnityEngine
{
    /// <summary>Colour to HTML hex strings.</summary>
    public static class ColorUtility
    {
        /// <summary>"RRGGBBAA" in upper-case hex.</summary>
        public static string ToHtmlStringRGBA(Color color)
        {
            Color32 c = color;
            return c.r.ToString("X2") + c.g.ToString("X2") + c.b.ToString("X2") + c.a.ToString("X2");
        }
    }
}
