// Stand-in for UnityEngine.Renderer (Unity engine): materials and sorting, nothing drawn.
namespace UnityEngine
{
    /// <summary>Base of renderers: materials and sorting values (stored; nothing is drawn).</summary>
    public class Renderer : Component
    {
        Material[] m_materials = new Material[0];

        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }
        /// <summary>The first material; reading it gives this renderer its own material when it has none.</summary>
        public Material material
        {
            get { if (m_materials.Length == 0) m_materials = new[] { new Material() }; return m_materials[0]; }
            set { if (m_materials.Length == 0) m_materials = new Material[1]; m_materials[0] = value; }
        }
        public Material[] materials { get { return m_materials; } set { m_materials = value ?? new Material[0]; } }
    }
}
