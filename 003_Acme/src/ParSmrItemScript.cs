/*
 * One row of the part-item list: an item icon, a name, a description and a pair of wear and remove
 * buttons. The page sets ItemEntity, the button callbacks and IsUped, and the row only forwards
 * button clicks to those callbacks. While alive, the row also listens to the character service's
 * part-change event and updates IsUped from it.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using System;
using UnityEngine;
using UnityEngine.UI;

public class ParSmrItemScript : MonoBehaviour
{
    [SerializeField]
    public ItemScript _ItemPrefab;
    [SerializeField]
    public Transform _ItemContent;
    public Text _Name;
    public Text _Desc;
    public Button _UpBtn;
    public Button _DownBtn;
    public Action<ItemEntity> UpCb;
    public Action<ItemEntity> DownCb;


    bool mIsUped;
    public bool IsUped
    {
        get
        {
            return mIsUped;
        }
        set
        {
            mIsUped = value;
            _UpBtn.gameObject.SetActive(!mIsUped);
            _DownBtn.gameObject.SetActive(mIsUped);
        }
    }

    ItemEntity mItemEntity;
    ItemScript mIcon;
    public ItemEntity ItemEntity
    {
        get
        {
            return mItemEntity;
        }

        // Each assignment replaces the icon under _ItemContent with a new instance. The object is
        // named by the item's Tid.
        set
        {
            mItemEntity = value;
            gameObject.name = mItemEntity.Tid.ToString();

            ItemInfo = mItemEntity.GetItemInfo<PartSmrItemInfo>();
            // The previous icon is destroyed first so that rows the page reuses do not pile up
            // icons.
            if (mIcon != null)
                UnityEngine.Object.Destroy(mIcon.gameObject);
            var icon = UnityEngine.Object.Instantiate(_ItemPrefab);
            mIcon = icon;
            // Passing false to SetParent keeps the prefab's local layout instead of its world
            // position.
            icon.transform.SetParent(_ItemContent, false);
            icon.SetData(mItemEntity);
            icon.HideName();

            _Name.text = ItemInfo.VisibleName;
            _Desc.text = ItemInfo.Desc;
        }
    }

    public PartSmrItemInfo ItemInfo { get; private set; }

    private void Start()
    {
        ChaSvc.Instance.OnPartSmrChanged += OnPartSmrChanged;
    }

    private void OnDestroy()
    {
        ChaSvc.Instance.OnPartSmrChanged -= OnPartSmrChanged;
    }

    public void OnUpBtnClicked()
    {
        if (UpCb != null)
            UpCb(ItemEntity);
    }

    public void OnDownBtnClicked()
    {
        if (DownCb != null)
            DownCb(ItemEntity);
    }

    private void OnPartSmrChanged(int[] args)
    {
        // args is read as the character id, then the old value, then the new value. Both checks
        // compare against the item's Tid, and when both match, the second check runs last, so
        // IsUped ends up true.
        int chaId = args[0];
        int oldEid = args[1];
        int newEid = args[2];
        if (oldEid == ItemEntity.Tid)
        {
            IsUped = false;
        }

        if (newEid == ItemEntity.Tid)
        {
            IsUped = true;
        }
    }
}
