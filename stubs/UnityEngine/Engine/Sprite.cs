// Stand-in for UnityEngine.Sprite (Unity engine): a blank sprite placeholder.
namespace UnityEngine
{
    /// <summary>A sprite. Headless placeholder (Resources gives a blank one per path) of one unit.</summary>
    public class Sprite : Object
    {
        public Rect rect => new Rect(0, 0, 1, 1);
    }
}
