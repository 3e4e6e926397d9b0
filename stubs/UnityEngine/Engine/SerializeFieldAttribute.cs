// Stand-in for UnityEngine.SerializeField (Unity engine).
using System;

namespace UnityEngine
{
    /// <summary>Attribute: makes a private field serialized (and auto-filled by the stand-in).</summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true)]
    public sealed class SerializeFieldAttribute : Attribute { }
}
