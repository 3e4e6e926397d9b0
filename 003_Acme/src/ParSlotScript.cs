/*
 * One part slot. It shows the icon of the custom item worn in it, or an empty image, and shows
 * either the hide or the show button depending on the slot's hide flag. Clicks and the hide and
 * show buttons only forward to callbacks set by the group, passing this slot or its part.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using System;
using UnityEngine;
using UnityEngine.UI;

public class ParSlotScript : MonoBehaviour
{
    public Text _Name;
    public Image _Img;
    public GameObject _HighLight;
    public EChaPart _Part;
    public Button _HideBtn;
    public Button _ShowBtn;
    public Action<ParSlotScript> OnClickedCb;
    public Action<EChaPart, bool> HideCb;

    ChaSlotEntity mSlotEntity;
    public ChaSlotEntity SlotEntity
    {
        get { return mSlotEntity; }
        set
        {
            mSlotEntity = value;
            // Assigning an entity redraws at once, so the entity must be assigned before Refresh
            // or SetSmrEid is used.
            Refresh();
        }
    }

    public void SetSmrEid(long eid)
    {
        SlotEntity.CustomEid = eid;
        Refresh();
    }

    public void Refresh()
    {
        // Exactly one of the two buttons is visible: the hide button while the part is shown, the
        // show button while it is hidden.
        _HideBtn.gameObject.SetActive(!SlotEntity.IsHide);
        _ShowBtn.gameObject.SetActive(SlotEntity.IsHide);
        var data = SlotEntity.CustomSmrInfo;
        if (data != null)
        {
            _Img.sprite = HelpSvc.Instance.GetItemIcon(data);
        }
        else
        {
            _Img.SetEmpty();
        }
    }

    public void SetHigh(bool high)
    {
        _HighLight.SetActive(high);
    }

    public void OnClicked()
    {
        if (OnClickedCb != null)
            OnClickedCb(this);
    }

    public void OnShowBtnClicked()
    {
        if(HideCb != null)
        {
            // false asks to show the part and true, in OnHideBtnClicked, asks to hide it.
            HideCb(_Part, false);
        }
    }

    public void OnHideBtnClicked()
    {
        if (HideCb != null)
        {
            HideCb(_Part, true);
        }
    }
}
