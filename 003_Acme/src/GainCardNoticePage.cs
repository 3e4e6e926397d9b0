/*
 * Spawns a GainCardFly beside this page under the same parent, hands it the data and exits at
 * once; the animation outlives the page.
 */
using UnityEngine;

class GainCardNoticePage : PageBase
{
    [SerializeField]
    private GainCardFly _GainCardFlyPrefab;
    
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        GainCardFly cardFly = Instantiate(_GainCardFlyPrefab);
        cardFly.gameObject.transform.SetParent(transform.parent, false);
        cardFly.SetData((data as UIData.GainCardsData));
        Exit();
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }
}
