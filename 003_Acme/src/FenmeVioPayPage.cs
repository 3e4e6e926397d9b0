/*
 * Shows one goods item's name and price and asks the store service for an order id over the chosen
 * channel, "wx" or "alipay". The page then closes itself two seconds after a click, or at once
 * when the SDK's pay-success event fires. SetData subscribes OnPaySuc to that event, and
 * DestroySelf unsubscribes before destroying. The page's own close paths (the delayed Invoke,
 * OnPaySuc and DirectedDestroy) all go through DestroySelf.
 */
using Acme.Client.Entities;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;

/// <summary>
/// 通用支付页面
/// </summary>
public class FenmeVioPayPage : MonoBehaviour, IDirectedDestroyAble
{
    int mGoodsId;

    /// <summary>
    /// 货币价格
    /// </summary>
    [SerializeField]
    private Text _RmbPrice;
    public Text _Name;

    public void SetData(GoodsEntity goodsInfo)
    {
        mGoodsId = goodsInfo.GoodsId;
        _Name.text = goodsInfo.Name;
        // Price_Rmb is divided by 100f before formatting, so a stored 1250 is written into the
        // RichString.X元 pattern as 12.5.
        _RmbPrice.text = string.Format(RichString.X元, goodsInfo.Price_Rmb / 100f);
        U8SDKCallback.Instance.OnPaySucEvent += OnPaySuc;
    }
    public void OnWxBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<Acme.Client.Svc.StoreSvc>.Instance.ReqGetOrderId(mGoodsId, "wx", ()=>{
            AppEnv.Instance.TopGUI.HideLoading();
            }
            );
        // Invoke calls DestroySelf by name, so renaming that method silently breaks this delayed
        // close. The page closes after 2 seconds whether or not the order request has answered.
        this.Invoke("DestroySelf",2.0f);
    }

    public void OnAlipayBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<Acme.Client.Svc.StoreSvc>.Instance.ReqGetOrderId(mGoodsId, "alipay", () =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        }
            );
        this.Invoke("DestroySelf", 2.0f);
    }

    void OnPaySuc()
    {
        DestroySelf();
        AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(Acme.Client.Rich.Def.ClientError.BuySucceed);
    }

    public void DirectedDestroy()
    {
        DestroySelf();
    }

    public void DestroySelf()
    {
        // Unsubscribing before Destroy stops the singleton event from calling OnPaySuc on a
        // destroyed page.
        U8SDKCallback.Instance.OnPaySucEvent -= OnPaySuc;
        GameObject.Destroy(this.gameObject);
    }
}
