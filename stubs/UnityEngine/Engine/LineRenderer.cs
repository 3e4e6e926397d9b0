// Stand-in for UnityEngine.LineRenderer (Unity engine): keeps the line's points.
namespace UnityEngine
{
    /// <summary>A line through points (kept, not drawn).</summary>
    public class LineRenderer : Renderer
    {
        Vector3[] m_positions = new Vector3[0];
        /// <summary>The number of points (Unity's older name for positionCount).</summary>
        public int numPositions { get { return m_positions.Length; } set { System.Array.Resize(ref m_positions, value); } }
        public void SetPositions(Vector3[] positions) { for (int i = 0; i < positions.Length && i < m_positions.Length; i++) m_positions[i] = positions[i]; }
    }
}
