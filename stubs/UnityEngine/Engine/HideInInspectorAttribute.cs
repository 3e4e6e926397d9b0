// Stand-in for UnityEngine.HideInInspector (Unity engine).
using System;

namespace UnityEngine
{
    /// <summary>Attribute: hides a field in the inspector; no effect headless.</summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true)]
    public sealed class HideInInspectorAttribute : Attribute { }
}
