/*
 * Fills one row of the result chart with a background sprite chosen by the player's order number,
 * a ranking sprite from HelpSvc and the player's name.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;

public class FightResultLineCell : MonoBehaviour
{
    [SerializeField]
    private Image _BgImage;
    [SerializeField]
    private Image _RankImage;
    [SerializeField]
    private Text _NameText;
    readonly string BG_IMAGE_PATH = "Textures/Fight/Chart/chart_order_bg_{0}";

    public void SetData(int order, int rank, string name)
    {
        // For example, order 2 loads "Textures/Fight/Chart/chart_order_bg_2"; a missing resource
        // leaves the sprite null.
        string tempPath = string.Format(BG_IMAGE_PATH, order);
        Sprite tempSprite = Resources.Load<Sprite>(tempPath);
        _BgImage.sprite = tempSprite;

        Sprite tempRankSprite = Singleton<HelpSvc>.Instance.GetRankingImg(rank);
        _RankImage.sprite = tempRankSprite;

        _NameText.text = name;
    }
}
