// Stand-in for UnityEngine.HeaderAttribute (Unity engine).
using System;

namespace UnityEngine
{
    /// <summary>Attribute: an inspector header above a field; no effect headless.</summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
    public sealed class HeaderAttribute : Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }
}
