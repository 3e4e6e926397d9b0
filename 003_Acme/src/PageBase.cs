/*
 * Base class for UI pages that are shown with Enter and hidden with Exit. Subclasses supply
 * Register and UnRegister, which Enter, Exit and OnDestroy call, and an optional Animator receives
 * the EnterPage or ExitPage trigger.
 */
using UnityEngine;
using UnityEngine.UI;

abstract class PageBase : MonoBehaviour
{
    [SerializeField]
    private Animator _EnterAndExitAnimator;

    protected UIData.DataBase Data;

    public bool IsActive { get; private set; }

    protected bool mIsAutoClosePage = false;
    public bool IsAutoClosePage
    {
        get
        {
            return mIsAutoClosePage;
        }
    }

    public virtual void Awake()
    {
    }

    /// <summary>
    /// UnRegister can run twice, after Exit and again on destroy, so implementations should
    /// tolerate a repeated call.
    /// </summary>
    public virtual void OnDestroy()
    {
        UnRegister();
    }

    public virtual void Enter(UIData.DataBase data)
    {
        IsActive = true;
        Data = data;
        Register();
        this.gameObject.SetActive(true);
        if (_EnterAndExitAnimator != null)
        {
            _EnterAndExitAnimator.SetTrigger("EnterPage");
        }
    }

    public virtual void Exit()
    {
        if (_EnterAndExitAnimator != null)
        {
            _EnterAndExitAnimator.SetTrigger("ExitPage");
        }
        UnRegister();
        this.gameObject.SetActive(false);
        IsActive = false;
    }

    public abstract void Register();

    public abstract void UnRegister();
}
