using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using EnhancedUI.EnhancedScroller;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

//世界boss专用
public class RankScript_WorldBoss : MonoBehaviour, IEnhancedScrollerDelegate
{
	[SerializeField] EnhancedScroller _VScroller;
	[SerializeField] RankItemScript _CellView;

	List<GNianShou_PlayerData> mDatas;
	/// <summary>
	/// Shows the hurters in the order given, rebuilding the rows on every new data.
	/// </summary>
	public void SetData(List<GNianShou_PlayerData> HurterRank)
	{
		_VScroller.Delegate = this;
		mDatas = HurterRank;
		_VScroller.ReloadData();
	}

	// This tells the scroller the number of cells that should have room allocated. This should be the length of your data array.
	public int GetNumberOfCells(EnhancedScroller scroller)
	{
		// Throws if asked before SetData has set mDatas.
		return mDatas.Count;
	}

	// This tells the scroller what the size of a given cell will be. Cells can have different sizes, even within the same scroller.
	// Cell sizes are based on the size of the prefab assigned to the scroller, and its width or height, depending on the 
	// scroll direction of the scroller. This method should just return the width or height value of the prefab assigned to the scroller.
	public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
	{
		// Every row uses the prefab's height, so all rows are the same size.
		return _CellView.GetComponent<RectTransform>().rect.height;
	}

	// This is called to get a new cell from the scroller. The cell view works exactly the same as it would for a ListView, RecyclableScrollRect
	// or GridView cell.
	public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
	{
		//redis的rank 位置从1开始
		int rank = dataIndex + 1;

		var cellView = scroller.GetCellView(_CellView) as RankItemScript;
		GNianShou_PlayerData man = mDatas[dataIndex];
		cellView.SetData(man.PlayerData, rank, man.HurtNum);

		return cellView;
	}

}
