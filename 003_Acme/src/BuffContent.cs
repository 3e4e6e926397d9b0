/*
 * Keeps a row of buff cells in step with one seat's buffs. Enter rebuilds the row from the seat's
 * current buff list. While the page is registered, the UpDataBuff event adds or removes single
 * cells. mBuffCellList mirrors the child cells so that lookups by template id work.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using AcmeFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

class BuffContent : PageBase
{
	[SerializeField]
	BuffCell _BuffCellPrefab;

	List<BuffCell> mBuffCellList = new List<BuffCell>();

	public override void Register()
	{
		FightNotificationCenter.Instance.AddListener(EFightEventId.UpDataBuff, OnUpDataBuffEvent);
	}

	public override void UnRegister()
	{
		FightNotificationCenter.Instance.RemoveListener(EFightEventId.UpDataBuff, OnUpDataBuffEvent);
	}

	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);

		mBuffCellList.Clear();
		transform.DestroyChildren();
		UIData.BuffContentData pageData = Data as UIData.BuffContentData;

		// If the seat has no player model, the row stays empty until events arrive.
		FightPlayerModel fightPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(pageData.SeatId);
		if (fightPlayerModel != null)
		{
			foreach (var item in fightPlayerModel.BuffMgr.GetBuffList())
			{
				AddBuffCell(item);
			}
		}
	}

	void OnUpDataBuffEvent(EventBaseData data)
	{
		UIData.BuffContentData pageData = Data as UIData.BuffContentData;

		UpDataBuffEventData tempData = data as UpDataBuffEventData;
		if (tempData.SeatId != pageData.SeatId)
		{
			return;
		}
		// Events for other seats, or with IsUpdateEffect false, leave the row unchanged.
		if (false == tempData.IsUpdateEffect)
		{
			return;
		}
		if (tempData.IsGain)
		{
			AddBuffCell(tempData.BuffId);
		}
		else
		{
			RemoveBuffCell(tempData.BuffId);
		}
	}

	void AddBuffCell(int buffId)
	{
		// The event's BuffId is treated as a template id, which matches the TplId lookup in
		// GetBuffCell.
		BuffModel tempBuff = new BuffModel(buffId);
		AddBuffCell(tempBuff);
	}

	void AddBuffCell(BuffModel buff)
	{
		UIData.BuffContentData pageData = Data as UIData.BuffContentData;
		// Buffs hidden from the client, buffs from a scope other than the page's, and buffs
		// already shown by template id are skipped, so each template appears at most once.
		if (false == buff.Cfg.IsClientShow)
			return;

		if (pageData.Scope != buff.Cfg.CabalaScope)
		{
			return;
		}

		if (GetBuffCell(buff.TplId) != null)
			return;

		BuffCell go = transform.AddChildFromPrefab<BuffCell>(_BuffCellPrefab.gameObject);
		go.SetData(buff);
		mBuffCellList.Add(go);
	}

	void RemoveBuffCell(int buffId)
	{
		BuffCell go = GetBuffCell(buffId);
		if (go != null)
		{
			mBuffCellList.Remove(go);
			UnityEngine.Object.Destroy(go.gameObject);
		}
	}

	BuffCell GetBuffCell(int buffId)
	{
		return mBuffCellList.FirstOrDefault(x => x.GetBuff().TplId == buffId);
	}
}
