/*
 * One row in the in-fight item list. SetData spawns an item icon under _ItemContent with its name
 * hidden and fills the row's name and description from the item info. The use button sends a use
 * request for that item through FightSvc and then runs the callback given to SetData.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class UseItemCell : MonoBehaviour {

    [SerializeField]
    public  ItemScript _ItemPrefab;

    [SerializeField]
    public Transform _ItemContent;

    [SerializeField]
    Text _Name;

    [SerializeField]
    Text _DescText;

    ItemEntity mItemEntity;

    System.Action _Cb;

    public void SetData(ItemEntity entity, System.Action cb)
    {
        mItemEntity = entity;
        _Cb = cb;

        ItemScript item = Instantiate<ItemScript>(_ItemPrefab);
        item.transform.SetParent(_ItemContent, false);
        item.SetData(mItemEntity);
        item.HideName();

        _Name.text = entity.GetItemInfo().VisibleName;
        _DescText.text = entity.GetItemInfo().Desc;
    }
	
    public void OnUseBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        FightSvc.Instance.ReqUseCardScak(mItemEntity.Eid);

        // The callback runs as soon as the request call returns, without waiting for any reply.
        if (_Cb!=null)
        {
            _Cb();
        }
    }

}
