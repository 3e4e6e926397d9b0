/*
 * One character cell in the selection grid. It is a toggle that reports the cell to the grid's
 * callback when turned on, with a lock overlay, gray head and week-free badge driven by the status
 * and character data. Pointer down, up and exit events feed a timer in Update that raises
 * LongPressCb once per press held longer than 0.4 seconds. SetData uses the Toggle that Awake
 * fetches, so it has to run after Awake.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

class ChaSelect_ChaItemScript : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
{
    public CharacterEntity Cha { get; private set; }

    public Toggle Toggle { get; private set; }

    public ECharacterStatus Status
    {
        get
        {
            return mStatus;
        }
        set
        {
            mStatus = value;
            // NoUse_Story, NoUse_Arean and Banned show the lock overlay. NotFit, Banned and Lock
            // gray the head.
            switch (mStatus)
            {
                case ECharacterStatus.CanUse:
                    Lock.SetActive(false);
                    break;
                case ECharacterStatus.NoUse_Story:
                case ECharacterStatus.NoUse_Arean:
                    Lock.SetActive(true);
                    break;
                case ECharacterStatus.NotFit:
                    Lock.SetActive(false);
                    _CharacterHead.SetGray(true);
                    break;
                case ECharacterStatus.Banned:
                    Lock.SetActive(true);
                    _CharacterHead.SetGray(true);
                    break;
                case ECharacterStatus.Lock:
                    Lock.SetActive(false);
                    _CharacterHead.SetGray(true);
                    break;
                default:
                    break;
            }
        }
    }

    public Action<CharacterEntity> LongPressCb;
    private Action<ChaSelect_ChaItemScript> mSelectCb;

    [SerializeField] private GameObject Lock;
    [SerializeField] private Image _FreeImage;
    [SerializeField] private CharacterHead _CharacterHead;

    bool mIsPointDown = false;
    float mPointDownStartTime = 0;
    /// <summary>
    /// Cleared once the long-press callback fires and set again on pointer up or exit, which limits
    /// the callback to once per press.
    /// </summary>
    bool mLongPressCanInvoked = true;

    private ECharacterStatus mStatus = ECharacterStatus.CanUse;

    protected virtual void Awake()
    {
        Toggle = GetComponent<Toggle>();
        Toggle.onValueChanged.AddListener(OnToggleValueChanged);
    }

    protected virtual void Start()
    {

    }

    void Update()
    {
        // For example, after a press at time 10.0 the callback fires on the first frame after
        // 10.4. If LongPressCb is null the flag stays set, so the callback can still fire later in
        // the same press.
        if (mIsPointDown && mLongPressCanInvoked && Time.time - mPointDownStartTime > 0.4f)
        {
            if(LongPressCb != null)
            {
                LongPressCb(Cha);
                mLongPressCanInvoked = false;
            }           
        }
    }

    protected virtual void OnDestroy()
    {
        Toggle.onValueChanged.RemoveListener(OnToggleValueChanged);
    }

    public void SetData(CharacterEntity cha, ECharacterStatus status, Action<ChaSelect_ChaItemScript> onSelectCb, ToggleGroup toggleGroup)
    {
        SetCha(cha);
        mSelectCb = onSelectCb;
        Status = status;
        Toggle.group = toggleGroup;
    }

    public void SetCha(CharacterEntity cha)
    {
        Cha = cha;
        _CharacterHead.SetData(Cha.ChaId, Cha.ChaLv);
        // The free badge shows only for a week-free character the player does not own.
        _FreeImage.gameObject.SetActive(!Cha.IsOwned && Cha.IsWeekFree);
    }


    void OnToggleValueChanged(bool isOn)
    {
        // Only turning on selects the cell. The click sound plays on every change, including when
        // the group turns this toggle off.
        if(isOn)
        {
            mSelectCb(this);
        }
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    void OnLongPress(GameObject sender)
    {
        if(LongPressCb != null)
        {
           LongPressCb(Cha);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        mIsPointDown = true;
        mPointDownStartTime = Time.time;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        mIsPointDown = false;
        mLongPressCanInvoked = true;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        mIsPointDown = false;
        mLongPressCanInvoked = true;
    }

    
}
