/*
 * Sets up one map cell. SetData joins the shared toggle group, loads the snapshot sprite by name
 * from Textures/MapSnaps, forwards toggle changes together with the map id, grays locked maps and
 * shows the map name.
 */
using System;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

class MapSelect_MapItemScript : MonoBehaviour
{
    public Image _SnapImg;

    MapItemInfo mInfo;

    [SerializeField]
    Text _MapName;
    void Start()
    {
        Toggle toggle = this.GetComponent<Toggle>();
    }

    public void SetData(ToggleGroup toggleGroup, MapItemInfo info, Action<bool, int> cb)
    {
        Toggle toggle = this.GetComponent<Toggle>();
        toggle.group = toggleGroup;
        this.mInfo = info;

        //加载快照
        string mapSnapName = info.MapSnapName;
        _SnapImg.sprite = Resources.Load<Sprite>("Textures/MapSnaps/" + mapSnapName);
        // The listener reads mInfo when it fires, so it reports the id of the map stored by
        // SetData.
        toggle.onValueChanged.AddListener(isOn =>
        {
            cb(isOn, mInfo.GetId());
        });
        //未解锁的，快照置灰
        _SnapImg.SetGray(!Singleton<ItemSvc>.Instance.IsUnlockedMap(info));

        _MapName.text = info.VisibleName;
    }

}
