/*
 * Shows a loot box holding one ItemEntity. SetData must run first: it stores the item and loads
 * closed and open sprites chosen by the item's quality. Opening follows one of two paths. The
 * animated path plays a sound, shows the open sprite and animator, then spawns the item view after
 * 0.5 s. The immediate path spawns the item view at once. IsOpened makes only the first open call
 * act, whichever path it takes.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LuckDrawBox : MonoBehaviour
{
    /// <summary>
    /// The {0} takes the integer quality, so quality 3 loads "box_open_3".
    /// </summary>
    static readonly string Open_Image_Path = "Textures/UI/LuckDraw/Box/box_open_{0}";
    static readonly string Close_Image_Path = "Textures/UI/LuckDraw/Box/box_close_{0}";

    [SerializeField]
    public ItemScript _ItemPrefab;

    [SerializeField]
    Animator _Animator;

    [SerializeField]
    Image _ColseImage;

    [SerializeField]
    Image _OpenImage;

    ItemEntity mItemEntity;

    public ItemEntity ItemEntity { get { return mItemEntity; } }

    public bool IsOpened { get; private set; }

    public void SetData(ItemEntity item)
    {
        mItemEntity = item;

        // Both sprites are assigned now, so opening only switches which image is active.
        _ColseImage.sprite = Resources.Load<Sprite>(string.Format(Close_Image_Path, (int)item.GetItemInfo().Quality));
        _OpenImage.sprite = Resources.Load<Sprite>(string.Format(Open_Image_Path, (int)item.GetItemInfo().Quality));
    }


    public void OpenBoxWithAnim()
    {
        if(IsOpened)
        {
            return;
        }
        // Set before the coroutine starts, so a second call during the 0.5 s wait returns early.
        IsOpened = true;
        AudioManager.Instance.PlaySound("openbox", transform);
        _ColseImage.gameObject.SetActive(false);
        _OpenImage.gameObject.SetActive(true);
        _Animator.gameObject.SetActive(true);
        StartCoroutine(CreateItem());
    }

    IEnumerator CreateItem()
    {
        // The item appears 0.5 s after the open visuals are shown.
        yield return new WaitForSeconds(0.5f);

        var tItem = Instantiate(_ItemPrefab);
        // With worldPositionStays false, the item keeps its prefab-local layout relative to the
        // box.
        tItem.transform.SetParent(transform, false);

        tItem.SetData(mItemEntity);
        tItem.HideName();
        // All box visuals are hidden, leaving only the item view.
        _ColseImage.gameObject.SetActive(false);
        _OpenImage.gameObject.SetActive(false);
        _Animator.gameObject.SetActive(false);
    }

    public void OpenBoxImmediately()
    {
        if (IsOpened)
        {
            return;
        }
        IsOpened = true;

        // Reaches the same end state as CreateItem, but with no sound, open sprite or delay.
        var tItem = Instantiate(_ItemPrefab);
        tItem.transform.SetParent(transform, false);

        tItem.SetData(mItemEntity);
        tItem.HideName();

        _ColseImage.gameObject.SetActive(false);
        _OpenImage.gameObject.SetActive(false);
        _Animator.gameObject.SetActive(false);

    }

}
