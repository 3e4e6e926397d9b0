/*
 * Plays the win sound, waits 2 seconds, then opens the reward page with the settle response's
 * Awards, broadcasts UpdateItem and closes.
 */
using Acme.Server.Common;
using System.Collections;
using UIData;
using UnityEngine;

class HomeLittleGuideChuZhenSucceedPage : PageBase
{
    private HomeLittleGuideChuZhenSucceedData mData;

    public override void Enter(DataBase data)
    {
        base.Enter(data);
        mData = data as HomeLittleGuideChuZhenSucceedData;

        AudioManager.Instance.PlaySound("Armywin", null);

        StartCoroutine(DelayExit());
    }
    private IEnumerator DelayExit()
    {
        yield return new WaitForSeconds(2.0f);

        // Awards are read only after the delay, from data that Enter cast to
        // HomeLittleGuideChuZhenSucceedData.
        HomeScene.GetCurScene<HomeScene>().GetUIManager()
            .ReceiveItemPage(mData.Awards);

        // SettlePaiQian also broadcasts UpdateItem right after opening this page, so listeners
        // receive it twice.
        Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.UpdateItem, null);

        Exit();
    }


    public override void Register()
    {

    }
    public override void UnRegister()
    {

    }
}
