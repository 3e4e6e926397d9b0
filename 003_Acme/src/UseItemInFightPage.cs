/*
 * Lists the usable in-fight items. For each of three fixed item ids it looks up the pool entry and
 * adds a UseItemCell when its count is non-zero, with a callback that closes the page after use.
 * When no cell is added, _NoItemGo is shown. A click on the page closes it.
 */
using UnityEngine;
using Acme.Server.Common;
using Acme.Client.Svc;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Client.Rich;


internal class UseItemInFightPage : PageBase ,IPointerClickHandler
{
    [SerializeField]
    UseItemCell _UseItemCellPrefab;

    [SerializeField]
    Transform _Content;

    [SerializeField]
    GameObject _NoItemGo;

    readonly long[] _ItemEntityArray = { CertainItemEid.CardSack_ActionCard, CertainItemEid.CardSack_FCard, 
        CertainItemEid.CardSack_AddTurnCnt  };

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // Old cells are removed first, so entering again doesn't stack rows.
        HelpSvc.Instance.DestroyChildren(_Content);

        for (int i = 0; i < _ItemEntityArray.Length; i++)
        {
            ItemEntity entity = ItemSvc.Instance.ItemPool.GetItem(_ItemEntityArray[i]);

            // An item whose count is zero gets no row.
            if (entity.Cnt == 0)
            {
                continue;
            }

            UseItemCell cell = Instantiate<UseItemCell>(_UseItemCellPrefab);
            cell.SetData(entity, () => {Exit(); });
            cell.gameObject.transform.SetParent(_Content, false);
        }

        _NoItemGo.SetActive(_Content.childCount == 0);
        
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {        
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }
}
