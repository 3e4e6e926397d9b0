/*
 * Draws the end-of-game wealth chart, with one line and one labelled row per player under
 * _Content. Enter reads the game result from FightSvc, collects each player's per-turn Wealth
 * values and calls SetAllLinesData. That method picks axis ranges from two config tables using the
 * final turn count, then derives pixels per turn and pixels per asset from the graph rect and
 * turns each series into LineRenderer points. Both the row background and the line texture are
 * chosen by the player's ActiveOrder, so they pair up. A click on the page closes it and passes
 * control back to FightPageMgr.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Acme.Client.FightModel;

class FightResultLineGraphPage : PageBase, IPointerClickHandler
{
    [SerializeField]
    private LineRenderer _Line;
    [SerializeField]
    private Transform _GraphTrsf;
    [SerializeField]
    private Text[] _AssetText;
    [SerializeField]
    private Text[] _TurnText;
    [SerializeField]
    private Transform _Content;
    [SerializeField]
    private FightResultLineCell _FightResultLineCellPrefab;
    private float mX_axisLength;
    private float mY_axisLength;
    private int mMaxAssetNum;
    private int mTurnMaxTurnNum;
    private int mDisplayMaxTurnNum;
    private float mPerTurnPixel;
    private float mPerAssetPixel;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mX_axisLength = _GraphTrsf.GetComponent<RectTransform>().sizeDelta.x;
        mY_axisLength = _GraphTrsf.GetComponent<RectTransform>().sizeDelta.y;
        List<LineData> allLineData = new List<LineData>();
        FightResult fightResult = Acme.Server.Common.Singleton<Acme.Client.Svc.FightSvc>.Instance.GameResultInfo;
        foreach (var player in fightResult.FightPlayerResultDic)
        {
            FightPlayerModel fPlayerModel = Acme.Server.Common.Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().FightPlayerModelDic[player.Value.SeatId];
            FightResultLineCell cell = CreateFightResultLineCell(fPlayerModel.ActiveOrder, player.Value.Ranking, fPlayerModel.GetName());
            cell.transform.SetParent(_Content, false);
            int seatId = player.Key;
            List<int> tempList = new List<int>{};
            var tempwealthList = player.Value.SeatStast.TurnAna.ElemList;
            // One point per ElemList element, in list order, so element i is drawn at turn
            // position i.
            foreach (var data1 in tempwealthList)
            {
                tempList.Add(data1.Wealth);
            }
            LineData tempData = new LineData(seatId, tempList);
            allLineData.Add(tempData);
        }
        SetAllLinesData(allLineData, Acme.Server.Common.Singleton<Acme.Client.Svc.FightSvc>.Instance.GameResultInfo.GGTurn);
    }

    public void SetAllLinesData(List<LineData> lineDataslist, int turn)
    {
        mTurnMaxTurnNum = turn;
        RefreshAxisValue();
        // Both scales divide by maxima that RefreshAxisValue has just stored, so it must run
        // first.
        mPerTurnPixel = CalculatPerTurnPixel();
        mPerAssetPixel = CalculatPerAssetPixel();
        foreach (var lineData in lineDataslist)
        {
            Vector3[] tempVct = MakePaths(lineData.Datas.ToArray());
            int order = Acme.Server.Common.Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(lineData.SeatId).ActiveOrder;
            CreateLineGraph(tempVct, order);
        }
    }

    private void RefreshAxisValue()
    {
        Acme.Configs.Rich.ClientLineAssetRange tempRange = null;
        // Keeps the last entry, in map iteration order, whose Turn does not exceed the game's turn
        // count. With thresholds 0, 20 and 40 listed in that order and a 25-turn game, the 20
        // entry wins. At least one entry must qualify, or tempRange is null below.
        foreach (var value in Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientLineAssetRageCollection>.Instance.GetCfgMap())
        {
            if (mTurnMaxTurnNum >= value.Value.Turn)
            {
                tempRange = value.Value;
            }
        }
        int cnt = 0;
        // Labels are filled by index, so AssetRangeList needs at least as many values as
        // _AssetText has labels; its last value becomes the top of the Y axis.
        foreach (var text in _AssetText)
        {
            text.text = tempRange.AssetRangeList[cnt].ToString();
            cnt++;
        }
        mMaxAssetNum = tempRange.AssetRangeList[tempRange.AssetRangeList.Count - 1];
        Acme.Configs.Rich.ClientLineTurnRange tempRange1 = null;
        foreach (var value in Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ClientLineTrunRageCollection>.Instance.GetCfgMap())
        {
            if (mTurnMaxTurnNum >= value.Value.Turn)
            {
                tempRange1 = value.Value;
            }
        }
        cnt = 0;
        foreach (var text in _TurnText)
        {
            text.text = tempRange1.TurnRangeList[cnt].ToString();
            cnt++;
        }
        // The last turn value sets the right end of the X axis, independently of how many turns
        // the game actually ran.
        mDisplayMaxTurnNum = tempRange1.TurnRangeList[tempRange1.TurnRangeList.Count - 1];
    }
    private void CreateLineGraph(Vector3[] vcts, int order)
    {
        LineRenderer line = Instantiate(_Line);
        line.transform.SetParent(_GraphTrsf, false);
        line.numPositions = vcts.Length;
        string tempPath = string.Format("Line/Textures/nline_{0}", order);
        
        Texture tempTexture = Resources.Load(tempPath, typeof(Texture)) as Texture;
        // Renderer.material gives this line its own material instance, so setting one line's
        // texture leaves the other lines unchanged.
        line.GetComponent<Renderer>().material.mainTexture = tempTexture;
        line.SetPositions(vcts);
    }

    private Vector3[] MakePaths(int[] assets)
    {
        Vector3[] tempArray = new Vector3[assets.Length];
        for (int i = 0; i < assets.Length; i++)
        {
            // Example: a 600 by 400 graph with an X maximum of 30 turns and a Y maximum of 100000
            // gives 20 px per turn and 0.004 px per asset, so wealth 50000 at index 3 maps to (60,
            // 200, 0).
            tempArray[i] = new Vector3(mPerTurnPixel * i, mPerAssetPixel * assets[i], 0);
        }
        return tempArray;
    }

    private float CalculatPerTurnPixel()
    {
        return mX_axisLength / mDisplayMaxTurnNum;
    }

    private float CalculatPerAssetPixel()
    {
        return mY_axisLength / mMaxAssetNum;
    }

    private int FindMaxAssetNum(List<LineData> lineDatalist)
    {
        int maxValue = 0;
        foreach (var data in lineDatalist)
        {
            foreach (var assetNum in data.Datas)
            {
                if (assetNum > maxValue)
                {
                    maxValue = assetNum;
                }
            }
        }
        return maxValue;
    }

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }

    public override void Exit()
    {
        base.Exit();
        FightPageMgr.Instance.FightOverPopPage();
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }

    private FightResultLineCell CreateFightResultLineCell(int order, int rank, string name)
    {
        FightResultLineCell cell = Instantiate(_FightResultLineCellPrefab);
        cell.SetData(order, rank, name);
        return cell;
    }
}
/// <summary>
/// Holds one player's seat id and per-turn wealth series. The constructor replaces the default
/// empty list with the caller's list, keeping that same reference.
/// </summary>
public class LineData
{
    public int SeatId { get; set; }
    public List<int> Datas = new List<int>();
    public LineData(int seatId, List<int> datas)
    {
        this.SeatId = seatId;
        this.Datas = datas;
    }
}
