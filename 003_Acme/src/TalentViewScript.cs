/*
 * One talent node in the tree. It takes its talent id from its GameObject name and reads its
 * layer, prerequisite and maximum from the card config. It shows level, gray state and arrows from
 * the points the tree reports. The add and reduce buttons run local limit checks before passing
 * the change to the tree, and a card click opens a tips panel bound to this node.
 */
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

public class TalentViewScript : MonoBehaviour
{
    [SerializeField]
    private CmtCardScript _Card;

    [SerializeField]
    private Text _LvLabel;

    [SerializeField]
    private RectTransform _BtnRoot;

    [SerializeField]
    private Button _AddBtn;

    [SerializeField]
    private Button _ReduceBtn;

    [HideInInspector]
    public TalentTreeScript TalentTree;

    int mTid = -1;
    FCardInfo mInfo;
    int mPoint = -1;
    TalentTips mTips;
    bool mIsActiv;
    ArrowGroup mArrowGroup;

    public int Tid
    {
        get
        {
            // Parsed once and then cached. The trimmed name, minus its first two characters, is
            // read as hexadecimal, so "0x1F" gives 31. Names shorter than two characters, or with
            // non-hex digits, throw.
            if (mTid < 0)
            {
                string name = gameObject.name.Trim();
                string subName = name.Substring(2, name.Length - 2);
                mTid = Convert.ToInt32(subName, 16);
            }
            return mTid;
        }
    }

    public FCardInfo Info
    {
        get
        {
            // Loaded lazily from the card config by Tid. The as-cast leaves it null if the row is
            // not an FCardInfo, and TalentLayer, NeedPreTalentPoint and the max checks all read
            // through it.
            if (mInfo == null)
                mInfo = Singleton<CardCfgCollection>.Instance.GetCardInfo(Tid) as FCardInfo;
            return mInfo;
        }
    }

    public int TalentLayer
    {
        get
        {
            return Info.TalentLayer;
        }
    }

    public int NeedPreTalentPoint
    {
        get
        {
            return Info.NeedPreTalentPoint;
        }
    }

    public int Point
    {
        get
        {
            return mPoint;
        }
    }

    void Start()
    {
        _Card.SetOnClickCb(x=> {
            var tipPrefab = Resources.Load<GameObject>("Prefabs/CmtScene/Talent/TalentTips");
            // Each click adds a new tips instance under the top page root. mTips keeps the latest
            // one, which RefreshUI then updates.
            mTips = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<TalentTips>(tipPrefab);
            mTips.SetData(this);
        });
    }

    public void RefreshUI()
    {
        mPoint = TalentTree.GetPoint(Tid);
        // The card level is one above the invested points, so 0 points shows level 1. The label
        // reads, for example, "2/5".
        int point = mPoint + 1;
        _Card.SetData(Tid, point);
        _LvLabel.text = string.Format("{0}/{1}", mPoint, Info.MaxTalentPoint);

        // A node is active if it already holds points or its prerequisite from earlier layers is
        // met. ChangePoint relies on this flag as it stood at the last refresh.
        mIsActiv = mPoint > 0 || IsActivi();
        SetActiv(mIsActiv);
        _LvLabel.color = (mPoint < Info.MaxTalentPoint) ? Color.white : Color.yellow;

        if (null != mTips)
            mTips.Refresh();
    }

    public void SetActiv(bool isActiv)
    {
        _Card.transform.SetGray(!isActiv);
        if (null == mArrowGroup)
        {
            // The ArrowGroup must sit on the grandparent transform. It is looked up once and then
            // cached.
            var arrowRoot = this.transform.parent.parent;
            mArrowGroup = arrowRoot.GetComponent<ArrowGroup>();
        }
        mArrowGroup.ShowNextArrow(isActiv);
        _LvLabel.transform.parent.gameObject.SetActive(isActiv);

    }

    public bool IsActivi()
    {
        return TalentTree.GetTotalPointInBeforeLayer(TalentLayer) >= NeedPreTalentPoint;
    }

    public void OnAddBtnClicked()
    {
        if(ChangePoint(1))
            _Card.ShowLvUpEff();
    }

    public void OnReduceBtnClicked()
    {
        ChangePoint(-1);
    }

    public bool ChangePoint(int off)
    {
        if (off < 0)
        {
            // Reducing stops at zero points. Adding needs an active node below its maximum, and
            // the tree then checks the deeper layers.
            if (mPoint == 0)
                return false;
        }
        else
        {
            if (!mIsActiv)
                return false;
            if (mPoint == Info.MaxTalentPoint)
                return false;
        }
        return TalentTree.ChangePint(this, off);
    }

    private void Cb_OnCardClicked(CmtCardScript card)
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }
}
