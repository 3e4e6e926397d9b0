// Stand-in for UnityEngine.DisallowMultipleComponent (Unity engine).
using System;

namespace UnityEngine
{
    /// <summary>Attribute: one component of the type per object in the editor; no effect headless.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class DisallowMultipleComponent : Attribute { }
}
