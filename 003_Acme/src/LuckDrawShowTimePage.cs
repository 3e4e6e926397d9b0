/*
 * Holds the draw UI pieces that sit around the result page. LuckDrawShowTimePage plays a Spine
 * sequence while spawning one LuckDrawItem per entry at even intervals, then calls its callback
 * and destroys itself. LuckyDrawToggleCell and ToggleWithCallback forward a toggle turning on to a
 * callback. LuckyDrawUseLotteryItem shows an owned box item; for select boxes it opens
 * SelectCharacterToDrawPage, whose confirmed choice comes back as a 1-based index and is passed on
 * with the entity id. ShowSSREffPage steps through character ids one OK press at a time and runs
 * its callback when it is destroyed.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Spine.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class LuckDrawShowTimePage : MonoBehaviour, IDirectedDestroyAble
{

    [SerializeField]

    private LuckDrawItem _LuckDrawItem;

    [SerializeField]

    private Transform _Content;

    [SerializeField]

    private SkeletonAnimation _SkeletonAnimation;

    [SerializeField]
    private RectTransform _Root1;

    [SerializeField]

    private RectTransform _Root2;

    private Action mCb;

    private List<TC> mList = new List<TC>();

    private int mIndex;

    /// <summary>
    /// A single-entry list is repeated this many times so the throw animation still shows several
    /// items.
    /// </summary>
    private readonly int One_Item_Icon_Cnt = 4;

    /// <summary>
    /// Lists with at least this many entries use Ten_Item_Smoke_Duration instead of
    /// One_Item_Smoke_Duration.
    /// </summary>
    private readonly int Ten_Item_Icon_Cnt = 9;

    private readonly float One_Item_Smoke_Duration = 2f;

    private readonly float Ten_Item_Smoke_Duration = 9f;

    /// <summary>
    /// Both roots are centred on the parent with zero size.
    /// </summary>
    private void Start()
    {
        _Root1.anchorMin = new UnityEngine.Vector2(0.5f, 0.5f);
        _Root1.anchorMax = new UnityEngine.Vector2(0.5f, 0.5f);
        _Root1.pivot = new UnityEngine.Vector2(0.5f, 0.5f);
        _Root1.transform.localPosition = new UnityEngine.Vector3(0f, 0f, 0f);
        _Root1.sizeDelta = new UnityEngine.Vector2(0f, 0f);
        _Root2.anchorMin = new UnityEngine.Vector2(0.5f, 0.5f);
        _Root2.anchorMax = new UnityEngine.Vector2(0.5f, 0.5f);
        _Root2.pivot = new UnityEngine.Vector2(0.5f, 0.5f);
        _Root2.transform.localPosition = new UnityEngine.Vector3(0f, 0f, 0f);
        _Root2.sizeDelta = new UnityEngine.Vector2(0f, 0f);
    }

    public void Animation1()
    {
        // Plays "01" once, then queues "02" to loop after a 1-second delay.
        _SkeletonAnimation.state.SetAnimation(0, "01", false);
        _SkeletonAnimation.state.AddAnimation(0, "02", true, 1f);
    }

    private IEnumerator Animation2(float delayTime)
    {
        // Spawning is cancelled here, so no item is thrown after "03" starts. "03" and "04" play,
        // the sound follows 1 second later and Finish runs 4 seconds after that.
        yield return new UnityEngine.WaitForSeconds(delayTime);
        CancelInvoke("ThrowItem");
        _SkeletonAnimation.state.SetAnimation(0, "03", false);
        _SkeletonAnimation.state.AddAnimation(0, "04", false, 1f);
        Invoke("PlayFindtreasureSound", 1f);
        StartCoroutine(Finish(4f));
    }

    private void PlayFindtreasureSound()
    {
        AudioManager.Instance.PlaySound("findtreasure", base.transform);
    }

    public void SetData(List<TC> tcList, Action cb)
    {
        mCb = cb;
        InitList(tcList);
        Animation1();
        // The smoke time is split evenly over the entries, with the first throw at 1s. For 1 entry
        // there are 4 copies: one every 0.5s and Animation2 at 3s. For 10 entries there is one
        // every 0.9s and Animation2 at 10s.
        float smokeDuration = One_Item_Smoke_Duration;
        if (mList.Count >= Ten_Item_Icon_Cnt)
        {
            smokeDuration = Ten_Item_Smoke_Duration;
        }
        InvokeRepeating("ThrowItem", 1f, smokeDuration / mList.Count);
        StartCoroutine(Animation2(1f + smokeDuration));
    }

    private void InitList(List<TC> tcList)
    {
        // A single entry is repeated One_Item_Icon_Cnt times. Otherwise the caller's list object
        // is used as it is.
        if (tcList.Count == 1)
        {
            for (int i = 0; i < One_Item_Icon_Cnt; i++)
            {
                mList.Add(tcList[0]);
            }
        }
        else
        {
            mList = tcList;
        }
    }

    private IEnumerator Finish(float delayTime)
    {
        yield return new UnityEngine.WaitForSeconds(delayTime);
        // The callback and the destroy happen only when a callback was set.
        if (mCb != null)
        {
            mCb();
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    private void ImmediatelyFinish()
    {
        if (mCb != null)
        {
            mCb();
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    private void ThrowItem()
    {
        // The mIndex guard stops spawning once every entry has been thrown, even if the repeating
        // invoke fires again.
        if (mIndex < mList.Count)
        {
            LuckDrawItem luckDrawItem = UnityEngine.Object.Instantiate(_LuckDrawItem);
            // Only the item's Quality is passed to the thrown item.
            ItemInfo itemInfo = ItemCfgCollection.Instance.GetItemInfo(mList[mIndex].Tid);
            luckDrawItem.SetData(itemInfo.Quality);
            luckDrawItem.transform.SetParent(_Content, false);
            mIndex++;
        }
    }

    public void OnSkipBtnClicked()
    {
        ImmediatelyFinish();
    }

    public void DirectedDestroy()
    {
        UnityEngine.Object.Destroy(gameObject);
    }
}
public class LuckyDrawToggleCell : UnityEngine.MonoBehaviour
{
    [SerializeField]
    private Toggle _Toggle;

    [SerializeField]
    private Image _Image;

    [SerializeField]
    private Image _CheckImage;

    [SerializeField]
    private CountDownScript _CountDown;

    private int mId;

    private Action<int> mCb;

    /// <summary>
    /// Formatted with the row's ToggleImage. The same sprite is used for the normal image and the
    /// checked image.
    /// </summary>
    private readonly string OTHER_TANSUO_IMAGE_PATH = "Textures/UI/LuckDraw/{0}";

    public void SetData(int id, ToggleGroup toogleGroup, Action<int> cb)
    {
        mId = id;
        mCb = cb;
        _Toggle.group = toogleGroup;
        TanSuoInfo cfgRow = TanSuoCfgCollection.Instance.GetCfgRow(mId);
        string path = string.Format(OTHER_TANSUO_IMAGE_PATH, cfgRow.ToggleImage);
        _Image.sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(path);
        _CheckImage.sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(path);
        // A row with IsShowCountDown counts down to its ToDate. Row id 100 counts down to the
        // activity end time from ActivitySvc. Any other row hides the countdown.
        if (cfgRow.IsShowCountDown)
        {
            string formortStr = ClientStringCfgCollection.Instance.GetContentById(ClientStr.还剩);
            if (null != _CountDown)
            {
                _CountDown.Init(new CountDownScript.Param
                {
                    TargetTime = cfgRow.ToDate,
                    toStringFunc = ((TimeSpan ts) => string.Format(formortStr, HelpSvc.Instance.GetFormatTimeSpan(ts)))
                });
            }
        }
        else if(cfgRow.Id == 100)
        {
            string formortStr = ClientStringCfgCollection.Instance.GetContentById(ClientStr.还剩);
            if (null != _CountDown)
            {
                _CountDown.Init(new CountDownScript.Param
                {
                    TargetTime = ActivitySvc.Instance.Get_GUOJIA_5STEP_EndDateTime(),
                    toStringFunc = ((TimeSpan ts) => string.Format(formortStr, HelpSvc.Instance.GetFormatTimeSpan(ts)))
                });
            }
        }
        else
        {
            _CountDown.gameObject.SetActive(false);
        }
    }

    public void OnToggleValueChanged(bool isOn)
    {
        // Fires only when the toggle turns on, so the toggle switched off in the group does not
        // report.
        if (isOn && mCb != null)
        {
            mCb(mId);
        }
    }

    public void DefaultToggleOn()
    {
        _Toggle.isOn = true;
    }
}
public class LuckyDrawUseLotteryItem : UnityEngine.MonoBehaviour
{
	[SerializeField]
	public ItemScript _ItemPrefab;

	[SerializeField]
	public Transform _ItemContent;

	[SerializeField]
	private Text _Desc;

	[SerializeField]
	private Text _Cnt;

	[SerializeField]
	private SelectCharacterToDrawPage _SelectCharacterToDrawPage;

    private ItemEntity mItemEntity;

    /// <summary>
    /// Called with the entity Eid and a choice index: 0 for a plain box, or the 1-based pick from
    /// SelectCharacterToDrawPage.
    /// </summary>
    private Action<long, int> mCb;

	private ItemScript mItemGameObject;

	public long GetEntityId()
	{
        return mItemEntity.Eid;
	}

	public void SetData(ItemEntity entity, Action<long, int> cb)
	{
		mItemEntity = entity;
		mCb = cb;
		mItemGameObject = UnityEngine.Object.Instantiate(_ItemPrefab);
		mItemGameObject.transform.SetParent(_ItemContent, false);
        mItemGameObject.SetData(mItemEntity);
		mItemGameObject.HideName();
        _Cnt.text = mItemEntity.Cnt.ToString();
        _Desc.text = mItemEntity.GetItemInfo().VisibleName;
	}

	/// <summary>
	/// Re-reads Cnt from the same entity object, so the caller updates that entity before calling
	/// this.
	/// </summary>
	public void Refresh()
	{
        _Cnt.text = mItemEntity.Cnt.ToString();
		mItemGameObject.SetCnt(mItemEntity.Cnt);
    }

	public void OnUseBtnClicked()
	{
        // The item info must be a BoxItemInfo, or the cast throws.
        bool isSelectBox = ((BoxItemInfo)mItemEntity.GetItemInfo()).IsSelectBox;
		if (isSelectBox)
		{
			SelectCharacterToDrawPage selectCharacterToDrawPage = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<SelectCharacterToDrawPage>(_SelectCharacterToDrawPage.gameObject, false, null);
            selectCharacterToDrawPage.SetData(mItemEntity.Tid, SelectItemClicked);
		}
		else if (mCb != null)
		{
            mCb(mItemEntity.Eid,0);
		}
	}

	/// <summary>
	/// Receives the already 1-based index from SelectCharacterToDrawPage.
	/// </summary>
	public void SelectItemClicked(int selectIndex)
	{
		if (mCb != null)
		{
			mCb(mItemEntity.Eid,selectIndex);
		}
	}
}
public class SelectCharacterToDrawPage : MonoBehaviour, IDirectedDestroyAble
{
	[SerializeField]
	private Transform _Content;

	[SerializeField]
	public ItemScript _ItemPrefab;

	private Action<int> mCb;

    private DropInfo mDropInfo;

	public void SetData(int boxId, Action<int> cb)
	{
		mCb = cb;
        BoxItemInfo boxItemInfo = (BoxItemInfo)ItemCfgCollection.Instance.GetItemInfo(boxId);
        mDropInfo = DropCfgCollection.Instance.GetCfgRow(boxItemInfo.DropId);
		int itemIdx = 0;
		// One ItemScript per drop element, showing only the element's first TC. Tag holds the
		// element's position in DropElemList, the same index that OnClickedItem reads.
		foreach (DropElem dropElem in mDropInfo.DropElemList)
		{
			TidCnt tidCnt = dropElem.TCList[0];
			ItemScript itemScript = UnityEngine.Object.Instantiate(_ItemPrefab);
			itemScript.transform.SetParent(_Content, false);
			itemScript.SetData(tidCnt.Tid, tidCnt.Cnt);
			itemScript.HideName();
			itemScript.SetClickedEvent(OnClickedItem);
			itemScript.Tag = itemIdx;
			itemIdx++;
		}
	}

	public void OnClickedItem(int selectIdx)
	{
		DropElem dropElem = mDropInfo.DropElemList[selectIdx];
		int tid = dropElem.TCList[0].Tid;
		ItemInfo itemInfo = ItemCfgCollection.Instance.GetItemInfo(tid);
		// The confirm text comes from row 15, with the item's name formatted into its Desc.
		ClientTwoTimesInfo row = ClientTwoTimesCfgCollection.Instance.GetRow(15);
		string contentText = string.Format(row.Desc, itemInfo.VisibleName);
		AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(contentText, delegate
		{
			if (mCb != null)
			{
				// Adding 1 makes the choice 1-based, which keeps 0 free for plain box use in
				// LuckyDrawUseLotteryItem.
				mCb(selectIdx + 1);
			}
			DestrySelf();
		}, null, row.Title, string.Empty, string.Empty);
	}

	public void DestrySelf()
	{
		UnityEngine.Object.Destroy(gameObject);
	}

	public void DirectedDestroy()
	{
		DestrySelf();
	}
}
public class ShowSSREffPage : MonoBehaviour, IDirectedDestroyAble
{
	[SerializeField]
	private RectTransform _MainRoot;

	[SerializeField]
	private Image _LiHui;

	[SerializeField]
	private Button _OkBtn;

	[SerializeField]
	private Button _SkipBtn;

	[SerializeField]
	private Spine.Unity.SkeletonAnimation _ZhaoHuanEff;

	private Action mCb;

	private int mIdx;

    private List<int> mChaList = new List<int>();

    private ChaInfo mCurChaInfo;

    private float mTime;

	/// <summary>
	/// The callback runs on destroy, so finishing after the last character, skipping and directed
	/// destroy all trigger it.
	/// </summary>
	private void OnDestroy()
	{
		if (mCb != null)
		{
			mCb();
		}
	}

	public void SetData(List<int> chaIds, Action cb)
	{
		mCb = cb;
		mChaList = chaIds;
		Refresh();
	}

	public void Refresh()
	{
		_MainRoot.gameObject.SetActive(false);
        // mIdx starts at 0, so the first SetData needs a non-empty list.
        int chaId = mChaList[mIdx];
        mCurChaInfo = CharacterCfgCollection.Instance.GetCfgRow(chaId);
        _LiHui.sprite = HelpSvc.Instance.GetImg_ChaLiHui(mCurChaInfo.LiHui);
		_MainRoot.gameObject.SetActive(true);
		_ZhaoHuanEff.state.SetAnimation(0, "animation",false);
		// The sound plays 3 seconds later and uses whichever character is current when it fires.
		Invoke("PlaySound", 3f);
	}

	private void PlaySound()
	{
        AudioManager.Instance.PlaySound(mCurChaInfo.GameWinSound,null);
	}

	public void OnOkBtnClickd()
	{
		// Moves to the next character, or destroys the page (which runs the callback) after the
		// last one.
		mIdx++;
		if (mIdx < mChaList.Count)
		{
			Refresh();
		}
		else
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public void OnSkipBtnClicked()
	{
		ImmediatelyFinish();
	}

	private void ImmediatelyFinish()
	{
			UnityEngine.Object.Destroy(gameObject);
	}

	public void DirectedDestroy()
	{
		UnityEngine.Object.Destroy(gameObject);
	}
}
public class ToggleWithCallback : UnityEngine.MonoBehaviour
{
	[UnityEngine.SerializeField]
	private Toggle _Toggle;

	private Action mCb;

	public void SetData(ToggleGroup toogleGroup, Action cb)
	{
		mCb = cb;
		_Toggle.group = toogleGroup;
	}

	public void OnToggleValueChanged(bool isOn)
	{
		// Runs only when the toggle turns on.
		if (isOn && mCb != null)
		{
			mCb();
		}
	}
}
