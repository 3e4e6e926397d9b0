/*
 * Shows one rank entry. SetData fills the name, background and icon from HelpSvc, hides both
 * arrows and returns the cell for chaining. SetAnimSize tweens the background's scale through
 * iTween.
 */
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Client.Svc;

public class DuanWeiCell : MonoBehaviour
{
    [SerializeField] Image _Bg;
    [SerializeField] Image _Icon;
    [SerializeField] Text _Name;
    [SerializeField] Image _Up;
    [SerializeField] Image _Down;

    public DuanWeiCell SetData(DuanWeiLvInfo info)
    {
        _Up.gameObject.SetActive(false);
        _Down.gameObject.SetActive(false);
        _Name.text = info.Name;
        _Bg.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiBg(info);
        _Icon.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(info);
        return this;
    }

    /// <summary>
    /// 设置大小
    /// </summary>
    /// <param name="size"></param>
    public void SetSize(float size)
    {
        _Bg.transform.localScale = new Vector3(size, size, 1);

    }

    public void SetAnimSize(float targetSize)
    {
        // Stopping first keeps an earlier tween from competing with this one over the scale.
        iTween.Stop(this.gameObject);

        float fromSize = _Bg.transform.localScale.x;
        float toSize = targetSize;

        // iTween calls SetSize and OnShowComplete by name on this object over 0.3 seconds, so
        // renaming those methods would stop the scale from updating.
        iTween.ValueTo(gameObject, iTween.Hash(
            "from", fromSize,
            "to",toSize,
            "time", 0.3,
            "easetype", "linear",
            "onupdate", "SetSize",
            "oncomplete", "OnShowComplete"
        ));
    }

 

    public void SetArrow(bool isUp)
    {
        _Up.gameObject.SetActive(isUp);
        _Down.gameObject.SetActive(!isUp);
    }

    private void OnShowComplete()
    {
    }
}
