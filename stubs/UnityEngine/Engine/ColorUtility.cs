// Stand-in for UnityEngine.ColorUtility (Unity engine).
using System;

namespace UnityEngine
{
    /// <summary>Colour to HTML hex strings.</summary>
    public static class ColorUtility
    {
        /// <summary>"RRGGBBAA" in upper-case hex.</summary>
        public static string ToHtmlStringRGBA(Color color) => Hex(color.r) + Hex(color.g) + Hex(color.b) + Hex(color.a);
        static string Hex(float f) => ((byte)Math.Round(Mathf.Clamp01(f) * 255f)).ToString("X2");
    }
}
