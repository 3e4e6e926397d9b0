// Stand-in for UnityEngine.Material (Unity engine): a shader and its parameters, kept as values only.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A material: its shader, main colour and texture, and named parameters (stored, nothing is drawn).</summary>
    public class Material : Object
    {
        readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
        public Material() { }
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { shader = source.shader; color = source.color; mainTexture = source.mainTexture; m_props = new Dictionary<string, object>(source.m_props); name = source.name; }

        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
        public void SetColor(string name, Color value) => m_props[name] = value;
        public Color GetColor(string name) => m_props.TryGetValue(name, out object v) ? (Color)v : Color.white;
        public void SetFloat(string name, float value) => m_props[name] = value;
        public float GetFloat(string name) => m_props.TryGetValue(name, out object v) ? (float)v : 0f;
        public void SetInt(string name, int value) => m_props[name] = value;
        public void SetTexture(string name, Texture value) => m_props[name] = value;
        public Texture GetTexture(string name) => m_props.TryGetValue(name, out object v) ? (Texture)v : null;
        public void SetVector(string name, Vector4 value) => m_props[name] = value;
        public bool HasProperty(string name) => m_props.ContainsKey(name);
    }
}
