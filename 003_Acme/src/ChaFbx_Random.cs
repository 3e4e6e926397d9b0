/*
 * Simple figure whose Init only stores the ChaInfo: part data is never recorded, halos are
 * skipped, show loops and weapon toggling do nothing, and PlayAnim is empty, so callbacks are
 * stored but named states never play.
 */
using System.Collections.Generic;
using Acme.Configs.Rich;
using UnityEngine;

/// <summary>
/// 简易站位形象
/// </summary>
internal class ChaFbx_Random : ChaFbx
{
    public override void Init(ChaInfo chaInfo, Dictionary<EChaPart, PartSmrItemInfo> partSmrMap = null, List<HaloItemInfo> customHalos = null)
    {
        this.ChaInfo = chaInfo;
    }

    protected override bool ChangeSmrData(PartSmrItemInfo partSmrInfo)
    {
        return false;
    }

    public override void PlayShowAnims(bool att = false)
    {
    }
    public override void PlayAnim(string stateName, float speed = 1)
    {
    }
    public override void SetWeaponActive(bool isActive)
    {
    }
}
