// Stand-in for UnityEngine.TooltipAttribute (Unity engine).
using System;

namespace UnityEngine
{
    /// <summary>Attribute: the inspector tooltip of a field; no effect headless.</summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true)]
    public sealed class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip) { }
    }
}
