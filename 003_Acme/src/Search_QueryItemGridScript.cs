/*
 * Rebuilds the desk list on each SetData. All existing children are destroyed, then one row is
 * instantiated from the prefab per desk, so an empty list leaves it blank.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Protoes;
using Acme.Client.Svc;

class Search_QueryItemGridScript : MonoBehaviour
{
    public Search_QueryItemScript _QueryItemPrefab;

    public void SetData(List<Lobby_DeskBaseData> deskDataList)
    {
        transform.DestroyChildren();
        foreach (var item in deskDataList)
        {
            var info = transform.AddChildFromPrefab<Search_QueryItemScript>(_QueryItemPrefab.gameObject);
            info.SetData(item);
        }
    }
}
