/*
 * Avatar picker that, on Start, lists every head-type item from config as an item cell wired to
 * Cb_SelectHead, with owned heads first and locked ones after. A head counts as owned when the
 * player's item pool holds at least one of its base item. Picking a head sends a change request
 * behind a loading overlay and destroys the page when the reply arrives.
 */
using System.Collections.Generic;
using UnityEngine;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Server.Common;
using Acme.Protoes;

class HeadSelectPageScript : PageBase, IDirectedDestroyAble
{
	public HeadSelect_HeadItemScript _Item;
	public Transform _Content;
	void Start()
	{
		var dic = Singleton<ItemCfgCollection>.Instance.GetItemCfgByItemType(ItemType.Head);
		List<int> unLockIdLst = new List<int>();
		List<int> lockIdLst = new List<int>();
		foreach (var kvp in dic)
		{
			int headId = kvp.Key;
			var itemCell = Singleton<ItemSvc>.Instance.ItemPool.GetItem(ItemInfo.GetBaseEid(headId));
			if (itemCell != null && itemCell.Cnt >= 1)
			{
				unLockIdLst.Add(headId);
			}
			else
			{
				lockIdLst.Add(headId);
			}
		}
		//解锁的
		foreach (var item in unLockIdLst)
		{
			var head = GameObject.Instantiate(_Item);
			head.SetData(item,false, Cb_SelectHead);
			head.transform.SetParent(_Content, false);
		}
		//未解锁
		foreach (var item in lockIdLst)
		{
			var head = GameObject.Instantiate(_Item);
			head.SetData(item,true, Cb_SelectHead);
			head.transform.SetParent(_Content, false);
		}
	}

	/// <summary>
	/// The page closes only inside the request callback, so it stays open until the server replies.
	/// </summary>
	private void Cb_SelectHead(int headId)
	{
		AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
		Singleton<PlayerSvc>.Instance.ReqChangeHead(headId, () =>
		{
			AppEnv.Instance.TopGUI.HideLoading();
			OnCloseBtnClicked();
		});
	}

	public void OnCloseBtnClicked()
	{
		GameObject.Destroy(gameObject);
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
