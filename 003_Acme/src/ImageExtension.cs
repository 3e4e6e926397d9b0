using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Image helpers: grey an image out and back, or clear it to the common empty sprite.
/// </summary>
public static class ImageExtension
{
    private const string EMPTY_SPRITE_PATH = "Textures/UI/Common/Com_Empty";

    /// <summary>
    /// Grey tints the image; false restores the plain white tint.
    /// </summary>
    public static void SetGray(this Image image, bool isGray)
    {
        image.color = isGray ? Color.gray : Color.white;
    }

    /// <summary>
    /// Shows the common empty sprite, the one HelpSvc falls back to.
    /// </summary>
    public static void SetEmpty(this Image image)
    {
        image.sprite = Resources.Load<Sprite>(EMPTY_SPRITE_PATH);
    }
}
