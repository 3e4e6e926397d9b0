// Stand-in for UnityEngine.Serialization.FormerlySerializedAsAttribute (Unity engine).
using System;

namespace UnityEngine.Serialization
{
    /// <summary>Attribute: the field's former serialized name; no effect headless.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    public sealed class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName) { }
    }
}
