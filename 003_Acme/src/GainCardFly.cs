/*
 * Plays the animation for cards a player has gained, then removes itself. SetData sorts the cards,
 * computes one scale and one resting position per card, and picks an entry animation: a 3D flip
 * for cards from a heaven building, a flight out of the giving player's head when RefSeatId is
 * set, or the cards simply appearing in place. Each entry coroutine fills _CardGoList and, after
 * its delay, starts FlyToHead. FlyToHead sends those cards into the owner's head, runs the
 * callback in _Data and destroys this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Acme.Server.Common;
using Acme.Client.Svc;

class GainCardFly : MonoBehaviour
{
    [SerializeField]
    private NormalCard _CardPrefab;
    [SerializeField]
    private Flip3dCard _Flip3dCardPerfab;

    private UIData.GainCardsData _Data;
    private float _Scale;
    private readonly float OneRowMaxScale = 0.6f;
    /// <summary>
    /// Cards created by the entry animation. FlyToHead moves exactly these, so anything not added
    /// here stays where it is.
    /// </summary>
    private List<GameObject> _CardGoList = new List<GameObject>();
    private List<Acme.Client.FightModel.CardModel> _SortedCardList = new List<Acme.Client.FightModel.CardModel>();
    private List<Vector2> _StayPosList = new List<Vector2>();

    public void SetData(UIData.GainCardsData data)
    {
        _Data = data;
        _SortedCardList = CardUtil.SortCardList(data.CardList);
        _Scale = CardUtil.CalculatCardsScale(data.CardList.Count);
        _StayPosList = CardUtil.CalculatCardsPosition(data.CardList.Count, _Scale);
        Acme.Client.FightModel.FightPlayerModel player = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(data.SeatId);
        if(data.GainCardSource == UIData.GainCardsData.EGainCardSource.HeavenBuilding)
        {
            // FlyToHead() only builds the iterator here. Its body, which reads _CardGoList, runs
            // once the entry coroutine starts it, after the cards exist.
            StartCoroutine(FlipCard(FlyToHead()));
        }
        else if (data.RefSeatId!=0)
        {
            StartCoroutine(FlyFormHead(FlyToHead()));
        }
        else if (data.RefSeatId == 0)
        {
            StartCoroutine(Stay(FlyToHead()));
        }
        
    }

    private IEnumerator Stay(IEnumerator enumerator)
    {
        int i = 0;
        foreach (Acme.Client.FightModel.CardModel card in _SortedCardList)
        {
            NormalCard normalCard = Instantiate(_CardPrefab);
            normalCard.SetData(card);
            normalCard.transform.SetParent(transform, false);
            normalCard.transform.localScale = new Vector3(_Scale, _Scale, 1);
            // _StayPosList is indexed in step with _SortedCardList; both sizes derive from the
            // same CardList, and positions must cover every sorted card.
            normalCard.transform.localPosition = _StayPosList[i];
            _CardGoList.Add(normalCard.gameObject);
            i++;
        }
        yield return new WaitForSeconds(1.0f);
        if (enumerator != null)
        {
            StartCoroutine(enumerator);
        }
    }

    private IEnumerator FlipCard(IEnumerator enumerator)
    {
        int i = 0;
        foreach (Acme.Client.FightModel.CardModel card in _SortedCardList)
        {
            Flip3dCard flip3dCard = Instantiate(_Flip3dCardPerfab);
            flip3dCard.SetData(card);
            // The flipping copy sits under the 3D UI root, not under this object, and is not
            // tracked in _CardGoList, so FlyToHead does not move it.
            flip3dCard.transform.SetParent(FightPageMgr.Instance.Get3DUITransform(), false);
            flip3dCard.transform.localScale = new Vector3(_Scale, _Scale, 1);
            flip3dCard.transform.localPosition = _StayPosList[i];

            NormalCard normalCard = Instantiate(_CardPrefab);
            normalCard.SetData(card);
            normalCard.transform.SetParent(transform, false);
            normalCard.transform.localScale = new Vector3(_Scale, _Scale, 1);
            normalCard.transform.localPosition = _StayPosList[i];
            normalCard.gameObject.SetActive(false);
            _CardGoList.Add(normalCard.gameObject);
            // Started once per card, but each run activates every card in the list, so all flat
            // cards appear together one second in.
            StartCoroutine(DelayShow());
            i++;
        }
        yield return new WaitForSeconds(2.0f);
        if (enumerator != null)
        {
            StartCoroutine(enumerator);
        }
    }

    private IEnumerator DelayShow()
    {
        yield return new WaitForSeconds(1.0f);
        foreach (var card in _CardGoList)
        {
            card.SetActive(true);
        }
    }

    private IEnumerator FlyFormHead(IEnumerator enumerator)
    {
        Acme.Client.FightModel.FightPlayerModel player = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(_Data.SeatId);
        Acme.Client.FightModel.FightPlayerModel refPlayer = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(_Data.RefSeatId);
        Vector2 srcWorldPos = FightPageMgr.Instance.GetHeadWorldPosition(refPlayer.ActiveOrder);
        // The giver's head is converted into this object's local space because cards are placed
        // with localPosition, while Fly below takes world points.
        Vector3 srcPos = transform.InverseTransformPoint(srcWorldPos);

        Vector2 desWorldPos = FightPageMgr.Instance.GetHeadWorldPosition(player.ActiveOrder);

        int i = 0;
        foreach(Acme.Client.FightModel.CardModel card in _SortedCardList)
        {
            NormalCard normalCard = Instantiate(_CardPrefab);
            normalCard.SetData(card);
            normalCard.transform.SetParent(transform, false);
            normalCard.transform.localPosition = srcPos;
            // Each card starts at zero scale at the giver's head, and Fly grows it to _Scale while
            // it travels to its resting spot over one second.
            normalCard.transform.localScale = Vector3.zero;
            _CardGoList.Add(normalCard.gameObject);
            Vector3 stayPos = transform.TransformPoint(_StayPosList[i]);
            Fly(normalCard.gameObject, stayPos, new Vector3(_Scale, _Scale, 1), 1.0f);
            i++;
        }
        yield return new WaitForSeconds(1.5f);
        if (enumerator != null)
        {
            StartCoroutine(enumerator);
        }
    }

    private IEnumerator FlyToHead()
    {
        if (!CardUtil.IsBoomCard(_Data.CardList))
        {
            Acme.Client.FightModel.FightPlayerModel player = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(_Data.SeatId);
            Vector2 desWorldPos = FightPageMgr.Instance.GetHeadWorldPosition(player.ActiveOrder);

            float time = 1.0f;
            foreach(GameObject item in _CardGoList)
            {
                Fly(item, desWorldPos, Vector3.zero, time);
            }
            // Cards shrink into the head over 1 s. The callback fires at 0.5 s, mid-flight, and
            // the object is destroyed at 1.1 s, just after the flight ends.
            StartCoroutine(InvokeCallback(0.5f, time + 0.1f));
        }
        else
        {
            StartCoroutine(InvokeCallback(0.1f, 0.1f));
        }
        yield return null;
    }

    /// <summary>
    /// The second wait is the difference, so destruction comes delayDestroy seconds after the
    /// start. For example, 0.5 and 1.1 wait 0.5 s, call back, then wait 0.6 s. Destroying this
    /// object also removes the flat cards parented to it.
    /// </summary>
    private IEnumerator InvokeCallback(float delayCallback, float delayDestroy)
    {
        if (delayDestroy < delayCallback)
        {
            Debug.LogError("GainCardFly error");
        }
        yield return new WaitForSeconds(delayCallback);
        if (_Data.Cb != null)
        {
            _Data.Cb();
        }
        yield return new WaitForSeconds(delayDestroy - delayCallback);
        Destroy(gameObject);
    }

    private void Fly(GameObject go, Vector3 pos, Vector3 scale, float duration)
    {
        iTween.MoveTo(go, pos, duration);
        iTween.ScaleTo(go, scale, duration);
    }

    /// <summary>
    /// Lays out seven copies of one card with the same CardUtil helpers SetData uses, then logs
    /// each position. These cards are not added to _CardGoList.
    /// </summary>
    public void OnBtnClicked()
    {
        List<Acme.Client.FightModel.CardModel> tempList = new List<Acme.Client.FightModel.CardModel>();
        tempList.Add(new Acme.Client.FightModel.CardModel("34603027-1", 1));
        tempList.Add(new Acme.Client.FightModel.CardModel("34603027-1", 1));
        tempList.Add(new Acme.Client.FightModel.CardModel("34603027-1", 1));
        tempList.Add(new Acme.Client.FightModel.CardModel("34603027-1", 1));
        tempList.Add(new Acme.Client.FightModel.CardModel("34603027-1", 1));
        tempList.Add(new Acme.Client.FightModel.CardModel("34603027-1", 1));
        tempList.Add(new Acme.Client.FightModel.CardModel("34603027-1", 1));
        float scale = CardUtil.CalculatCardsScale(tempList.Count);
        List<Vector2> posList = CardUtil.CalculatCardsPosition(tempList.Count, scale);
        int i = 0;
        foreach (var card in tempList)
        {
            NormalCard normalCard = Instantiate(_CardPrefab);
            normalCard.SetData(card);
            normalCard.transform.SetParent(transform, false);
            normalCard.transform.localScale = new Vector3(scale, scale, 1);
            normalCard.transform.localPosition = posList[i];
            i++;
        }

        int j = 0;
        foreach(var pos in posList)
        {
            Debug.Log(string.Format("CalculatCardsLayout:[{0}]:(x:{1};y:{2})", j, pos.x, pos.y));
            j++;
        }
    }
}
