/*
 * Character model variant whose Init only stores the ChaInfo, skipping parts, halos and Idle; part
 * data is never recorded and weapon toggling is ignored.
 */
using System.Collections.Generic;
using Acme.Configs.Rich;

internal class ChaFbx_NianShou : ChaFbx
{
    public override void Init(ChaInfo chaInfo, Dictionary<EChaPart, PartSmrItemInfo> partSmrMap = null, List<HaloItemInfo> customHalos = null)
    {
        this.ChaInfo = chaInfo;
    }

    protected override bool ChangeSmrData(PartSmrItemInfo partSmrInfo)
    {
        return false;
    }

    public override void SetWeaponActive(bool isActive)
    {
    }
}
