/*
 * Guide step page that shows the configured description, turns the button and touch image on or
 * off by the step's IsClick flag, and plays the step's sound.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UIData;
using UnityEngine;
using UnityEngine.UI;
class HomeGuidePage : PageBase
{
    [SerializeField]
    private Text _Text;
    [SerializeField]
    private GameObject _Btn;
    [SerializeField]
    private GameObject _TouchImage;

    private HomeGuideData mData;

    public override void Enter(DataBase data)
    {
        base.Enter(data);
        mData = data as HomeGuideData;
        // With no Cfg, the page opens without setting the text, the button state or the sound.
        if (mData.Cfg != null)
        {
            _Text.text = mData.Cfg.Desc.ToString();

            // Steps that need a click show both the button and the touch image; all other steps
            // hide both.
            if (mData.Cfg.IsClick)
            {
                NeedClick();
            }
            else
            {
                NotNeedClick();
            }

            AudioManager.Instance.PlaySound(mData.Cfg.Sound, this.transform);
        }
    }
    private void NeedClick()
    {
        _Btn.SetActive(true);
        _TouchImage.SetActive(true);
    }
    private void NotNeedClick()
    {
        _Btn.SetActive(false);
        _TouchImage.SetActive(false);
    }

    public void OnGuideBtnClick()
    {
    }
    private void OnFightGuideFinishEvent(string name, int step)
    {
        this.Exit();
    }

    public override void Register()
    {

    }
    public override void UnRegister()
    {

    }
}
