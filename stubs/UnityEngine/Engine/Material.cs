// Stand-in for UnityEngine.Material (Unity engine): nothing is drawn, so only colour and main texture are kept.
namespace UnityEngine
{
    /// <summary>A material: main colour and texture are kept; shader parameters have no effect headless.</summary>
    public class Material : Object
    {
        internal Material() { }
        public Material(Shader shader) { }

        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
        public void SetFloat(string name, float value) { }
        public void SetVector(string name, Vector4 value) { }
    }
}
