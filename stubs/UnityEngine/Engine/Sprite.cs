// Stand-in for UnityEngine.Sprite (Unity engine): a blank sprite placeholder.
namespace UnityEngine
{
    /// <summary>A sprite: a rectangle of a texture. Headless placeholder (Resources gives a blank one per path).</summary>
    public class Sprite : Object
    {
        public Rect rect { get; private set; } = new Rect(0, 0, 1, 1);
        public Texture2D texture { get; private set; }
        public Vector2 pivot { get; private set; } = new Vector2(0.5f, 0.5f);
        public Vector4 border { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0));

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
            => new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit, name = texture?.name ?? "" };
    }
}
