/*
 * Fills one reward row for a rank tier: its image, the first and season award items in two
 * containers, and the experience range.
 */
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using UnityEngine.UI;

class RankRewardsCell : MonoBehaviour
{
    [SerializeField]
    public Image _Img;
    [SerializeField]
    public Text _Text;

    [SerializeField]
    public Transform _Content;

    [SerializeField]
    public Transform _Content2;

    public void SetData(DuanWeiLvInfo info)
    {
        _Img.sprite = HelpSvc.Instance.GetDuanWeiImg(info);
        // Each container is cleared before items are added, so the cell can be filled again.
        _Content.DestroyChildren();
        foreach(TidCnt tidc in info.FirstAwards)
        {
            var item = Singleton<HelpSvc>.Instance.AddItem(_Content);
            item.SetData(tidc.Tid, tidc.Cnt);
            item.HideName();
        }

        _Content2.DestroyChildren();
        foreach (TidCnt tidc in info.SeasonAwards)
        {
            var item = Singleton<HelpSvc>.Instance.AddItem(_Content2);
            item.SetData(tidc.Tid, tidc.Cnt);
            item.HideName();
        }

        // int.MaxValue marks an open-ended tier, shown as the minimum followed by the above text;
        // otherwise 100 and 199 show as "100 -- 199".
        if (info.MaxExp == int.MaxValue)
        {
            _Text.text = info.MinExp.ToString() + RichString.以上;
        }
        else
        {
            _Text.text = string.Format("{0} -- {1}", info.MinExp, info.MaxExp);
        }
    }
}
