/*
 * Holds one scroll page of map cells. SetData creates one cell per map under this transform, puts
 * each cell in the shared toggle group, and switches on the cell whose id matches defaultId.
 */
using System;
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using UnityEngine.UI;

public class MapSelectScrollCell : MonoBehaviour
{
    [SerializeField]
    MapSelect_MapItemScript _MapCellPerfab;

    ToggleGroup _ToggleGroup;

    public void SetData(ToggleGroup toggleGroup, List<MapItemInfo> mapList, int defaultId, Action<bool, int> cb)
    {
        _ToggleGroup = toggleGroup;
        foreach (var item in mapList)
        {
            MapSelect_MapItemScript mapItem = CreateMapItem();
            mapItem.SetData(_ToggleGroup, item, cb);
            Toggle toggle = mapItem.transform.GetComponent<Toggle>();
            if (item.GetId() == defaultId)
            {
                // The cell's SetData has already attached the listener, so switching the toggle on
                // reports the default map through cb, just as a click would.
                toggle.isOn = true;
            }
        }
    }

    MapSelect_MapItemScript CreateMapItem()
    {
        MapSelect_MapItemScript mapItem = GameObject.Instantiate(_MapCellPerfab);
        mapItem.transform.SetParent(this.transform, false);
        return mapItem;
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
