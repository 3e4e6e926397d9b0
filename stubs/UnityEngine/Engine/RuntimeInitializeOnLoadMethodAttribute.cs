// Stand-in for UnityEngine.RuntimeInitializeOnLoadMethodAttribute (Unity engine): static initializers run before the first frame.
using System;

namespace UnityEngine
{
    /// <summary>Attribute: the static parameterless method runs once, on the main thread, at the start of the first Engine.Tick.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class RuntimeInitializeOnLoadMethodAttribute : Attribute { }
}
