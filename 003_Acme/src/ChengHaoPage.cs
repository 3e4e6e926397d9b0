/*
 * Lists the ChengHao items the player holds, sorted by Tid, one cell each. It ticks the cell whose
 * Tid matches the player's ChengHaoEid. Clicking a cell asks PlayerSvc to change to that id and
 * then destroys the page.
 */
using System.Linq;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;

class ChengHaoPage : PageBase, IDirectedDestroyAble
{
    [SerializeField]
    private Transform _Content;

	[SerializeField]
	private ChengHaoCell _ChengHaoCellPrefab;

    [SerializeField]
    private Text _NoChenghao;

	private void Start()
	{
		Init();
	}

	private void Init()
	{
		// The query is deferred, so the foreach and the Count below each enumerate the item map
		// again.
		var idPlayerHaveList = Singleton<ItemSvc>.Instance.ItemPool.GetItemMap(ItemType.ChengHao).Values.OrderBy(x => x.Tid);

		// Old cells are removed first, so a repeated Init does not stack duplicate cells.
		_Content.DestroyChildren();

        foreach (var chengHao in idPlayerHaveList)
        {
            var item = _Content.AddChildFromPrefab<ChengHaoCell>(_ChengHaoCellPrefab.gameObject, false);
            item.SetData(chengHao.Tid, true, UnlockChengHaoCallback);
            item.SetCheckmarkActive(Singleton<PlayerSvc>.Instance.Player.ChengHaoEid == chengHao.Tid);
        }

		// The empty-state text shows only when the player holds no ChengHao items.
		_NoChenghao.gameObject.SetActive(idPlayerHaveList.Count() == 0);
	}

	private void UnlockChengHaoCallback(long id)
    {
        //先切换再退出
        Singleton<PlayerSvc>.Instance.ReqChangeChengHao(id);
        // The page closes right after sending the request, without waiting for a reply.
        OnCloseBtnClicked();
    }

    private void LockChengHaoCallback(int id)
    {
    }

    public void OnCloseBtnClicked()
    {
        Destroy(gameObject);
    }

    public void DirectedDestroy()
    {
    	OnCloseBtnClicked();
    }
    


    public override void Register()
    {
        
    }

    public override void UnRegister()
    {
        
    }
}
