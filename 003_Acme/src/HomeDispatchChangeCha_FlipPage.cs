/*
 * Holds one page of dispatch cells. It creates a cell under itself for each entity, gives each the
 * same callback, and keeps the cells so the controller can update them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;

public class HomeDispatchChangeCha_FlipPage : MonoBehaviour
{
    [SerializeField]
    HomeDispatchChangeCha_FlipCell _FilpCell;

    /// <summary>
    /// Only added to, so calling SetData again adds to the cells already kept.
    /// </summary>
    List<HomeDispatchChangeCha_FlipCell> mFilpCellList = new List<HomeDispatchChangeCha_FlipCell>();

    public void SetData(List<CharacterEntity> entityList, Action<int> cb)
    {
        foreach (var item in entityList)
        {
            HomeDispatchChangeCha_FlipCell fc = UnityEngine.Object.Instantiate(_FilpCell);
            fc.transform.SetParent(this.transform, false);
            fc.SetData(item, cb);

            mFilpCellList.Add(fc);
        }
    }

    public List<HomeDispatchChangeCha_FlipCell> GetFilpCellList()
    {
        return mFilpCellList;
    }
}
