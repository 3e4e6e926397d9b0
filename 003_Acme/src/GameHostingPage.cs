/*
 * Any click on this object asks FightSvc to set game hosting to false.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Acme.Server.Common;

class GameHostingPage : MonoBehaviour, IPointerClickHandler
{
    public void OnPointerClick(PointerEventData eventData)
    {
        Singleton<Acme.Client.Svc.FightSvc>.Instance.ReqGameHost(false);
    }
}
