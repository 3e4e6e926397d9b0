// Stand-in for NsEffectManager (FXMaker plug-in): changes the speed and activation of an effect object tree.
// Headless: there are no particles; the effect components are told.
using UnityEngine;

/// <summary>Changes the speed or activation of an effect: every NcEffectBehaviour under the object is told.</summary>
public static class NsEffectManager
{
    public static void AdjustSpeedRuntime(GameObject target, float fSpeedRate)
    {
        foreach (var c in target.GetComponentsInChildren<NcEffectBehaviour>(true)) c.OnUpdateEffectSpeed(fSpeedRate, true);
    }

    public static void SetActiveRecursively(GameObject target, bool bActive)
    {
        foreach (var c in target.GetComponentsInChildren<NcEffectBehaviour>(true)) c.OnSetActiveRecursively(bActive);
        target.SetActive(bActive);
    }
}
