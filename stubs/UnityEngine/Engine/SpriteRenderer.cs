// Stand-in for UnityEngine.SpriteRenderer (Unity engine).
namespace UnityEngine
{
    /// <summary>Draws a sprite in the world (kept, not drawn).</summary>
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }
}
