/*
 * Declares a goods cell with an item icon and a cost image and count, and a shop page that holds a
 * flip view and a refresh-duration label and reports page id 45.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Client.Entities;
using Acme.Server.Common.Err;
using Acme.Protoes;

public class GoodsCell : MonoBehaviour
{
    [SerializeField]
    private ItemScript _Item;
    [SerializeField]
    private Image _CostImage;
    [SerializeField]
    private Text _CostCntText;

    /// <summary>
    /// Takes the goods item id and count and the cost item id and count.
    /// </summary>
    public void SetData(int tplId, int cnt, int costTplId, int costCnt)
    {

    }
    public void OnBtnClicked()
    {
    }
}
class MysticShopPage : CmtPageBaseScript
{
    [SerializeField]
    private FakeFlipPage _FakeFlipPage;
    [SerializeField]
    private Text _RefreshDurationText;

    public override int GetPageId() { return 45; }
        
    public void OnRefreshBtnClicked()
    {

    }
}
