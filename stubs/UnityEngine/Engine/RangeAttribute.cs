// Stand-in for UnityEngine.RangeAttribute (Unity engine).
using System;

namespace UnityEngine
{
    /// <summary>Attribute: the inspector slider range of a field; no effect headless.</summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true)]
    public sealed class RangeAttribute : Attribute
    {
        public readonly float min, max;
        public RangeAttribute(float min, float max) { this.min = min; this.max = max; }
    }
}
