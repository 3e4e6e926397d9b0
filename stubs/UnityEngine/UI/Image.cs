// Stand-in for UnityEngine.UI.Image (Unity UI): shows a sprite. Headless: the sprite and fill are only kept; a dump shows the sprite's name.
namespace UnityEngine.UI
{
    /// <summary>Shows a sprite, optionally filled by fillAmount.</summary>
    public class Image : Graphic
    {
        private float m_FillAmount = 1f;

        public Sprite sprite { get; set; }

        /// <summary>The shown part of a filled image, clamped to 0..1.</summary>
        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }

        internal override string DumpText() { return sprite == null ? null : sprite.name; }

        /// <summary>Sizes the element to the sprite's pixel size.</summary>
        public void SetNativeSize()
        {
            if (sprite == null) return;
            rectTransform.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
        }
    }
}
