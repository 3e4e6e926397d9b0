// Stand-in for UnityEngine.RectOffset (Unity engine): padding of a rectangle.
using System;

namespace UnityEngine
{
    /// <summary>Left/right/top/bottom offsets (layout padding); 003 only holds one in a serialized field.</summary>
    [Serializable]
    public class RectOffset { }
}
