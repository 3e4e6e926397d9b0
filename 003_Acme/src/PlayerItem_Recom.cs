/*
 * A recommended-player row that extends the base row with a signature and an optional level label.
 */
using System;
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Client.Entities;

/// <summary>
/// 玩家项，推荐
/// </summary>
class PlayerItem_Recom : PlayerItemScript
{
    public Text _LvText;
    public Text _SigDesc;

    public override void SetData(Global_SimplePlayerData player)
    {
        base.SetData(player);
        _SigDesc.text = player.Desc;

        // The level label is optional, so prefabs without one still work.
        if (null != _LvText)
        {
            _LvText.text = String.Format(RichString.等级X, player.Level);
        }
    }
}
