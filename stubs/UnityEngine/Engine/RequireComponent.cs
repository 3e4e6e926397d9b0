// Stand-in for UnityEngine.RequireComponent (Unity engine): AddComponent adds the required component first.
using System;

namespace UnityEngine
{
    /// <summary>Names a component that AddComponent adds first when the object lacks it.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
}
