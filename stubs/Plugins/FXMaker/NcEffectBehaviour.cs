// Stand-in for NcEffectBehaviour (FXMaker plug-in): base of the effect components, told of speed and activation changes.
using UnityEngine;

/// <summary>Base of the FXMaker effect components; NsEffectManager tells them of speed and activation changes.</summary>
public class NcEffectBehaviour : MonoBehaviour
{
    public virtual void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime) { }

    public virtual void OnSetActiveRecursively(bool bActive) { }
}
