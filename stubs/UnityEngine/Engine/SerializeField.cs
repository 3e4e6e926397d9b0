// Stand-in for UnityEngine.SerializeField (Unity engine).
using System;

namespace UnityEngine
{
    /// <summary>Attribute: makes a non-public field serialized (copied by Instantiate, auto-filled by the stand-in).</summary>
    public sealed class SerializeField : Attribute { }
}
