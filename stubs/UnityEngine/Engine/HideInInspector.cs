// Stand-in for UnityEngine.HideInInspector (Unity engine).
using System;

namespace UnityEngine
{
    /// <summary>Attribute: hides a member in the inspector; no effect headless.</summary>
    public sealed class HideInInspector : Attribute { }
}
