/*
 * Draws one cell of the bag grid. SetData stores the entity and redraws the icon with its name
 * hidden, the owned count and the visible name. Clicking the cell or its icon opens page 29, the
 * single-item page, with selling allowed.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common;

public class MyItemScript : MonoBehaviour
{
    [SerializeField]
    private Transform _ItemContent;    
    [SerializeField]
    private Text NameText;
    [SerializeField]
    private Text _OwnerCnt;

    private ItemEntity mEntity;

    public void SetData(ItemEntity data)
    {
        mEntity = data;
        Refresh();
    }

    public void Refresh()
    {
        _ItemContent.DestroyChildren();
        var iconScript = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
        iconScript.SetData(mEntity);
        iconScript.HideName();
        // Redirects the icon's own click to the same handler as the cell button, so both open the
        // detail page.
        iconScript.SetClickedEvent(tid =>
        {
            OnBtnClicked();
        });

        _OwnerCnt.text = mEntity.Cnt.ToString();
        var itemInfo = mEntity.GetItemInfo();
        NameText.text = itemInfo.VisibleName;
    }

    public void OnBtnClicked()
    {
        var dashPage = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage(
            29,
            new UseItemPageScript.Param
            {
                ItemEntity = mEntity,
                ShowSellBtn = true                
            },
            dashPage,
            false);
    }
}
