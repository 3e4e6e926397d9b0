/*
 * Shows the owner picture of a city, loading the sprite from Resources by owner name. ChangeOwner
 * plays a timed sequence: after 0.5 s the smoke object appears, and 1.5 s later the sprite is
 * swapped and the smoke hidden.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CarbonCity : MonoBehaviour
{
    [SerializeField]
    private Image _OwnerImage;

    [SerializeField]
    private GameObject _Yan;
    [SerializeField]
    private Animator _YanAnimator;


    /// <summary>
    /// The name fills the last path segment, so "A" becomes "Textures/UI/OwnerPic/A".
    /// </summary>
    private readonly string CARBON_CITY_IMAGE_PATH = "Textures/UI/OwnerPic/{0}";

    public void SetData(string name)
    {
        var ownerImagePath = string.Format(CARBON_CITY_IMAGE_PATH, name);
        // Resources.Load returns null when no sprite exists at that path, and the null is assigned
        // as is.
        var ownerImageSp = Resources.Load<Sprite>(ownerImagePath);
        _OwnerImage.sprite = ownerImageSp;
    }

    /// <summary>
    /// 更改所属
    /// </summary>
    public void ChangeOwner(string name)
    {
        // The coroutine runs on this component, so Unity stops it if the GameObject is
        // deactivated. Calls made before an earlier sequence ends run side by side.
        StartCoroutine(PlayChangeOwnerAnimation(name));
    }

    /// <summary>
    /// 播放更改所属的动画，先播放炸烟动画，1.5秒后换图片，然后消失
    /// </summary>
    private IEnumerator PlayChangeOwnerAnimation(string name)
    {
        // The swap happens 0.5 + 1.5 = 2 seconds after the call.
        yield return new WaitForSeconds(0.5f);

        _Yan.SetActive(true);
        yield return new WaitForSeconds(1.5f);


        var tOwnerImagePath = string.Format(CARBON_CITY_IMAGE_PATH, name);
        var tOwnerImageSp = Resources.Load<Sprite>(tOwnerImagePath);
        _OwnerImage.sprite = tOwnerImageSp;

        _Yan.SetActive(false);
    }
}
