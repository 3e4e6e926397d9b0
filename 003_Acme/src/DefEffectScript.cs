using UnityEngine;

/// <summary>
/// Settings of a card's defence effect (prefab Def_{cardTid}) that PlayerFightEffRoot reads
/// before playing it.
/// </summary>
public class DefEffectScript : MonoBehaviour
{
    /// <summary>Seconds after the effect starts before the hurt effect and numbers show.</summary>
    public float DelayHurtTime;
    public bool NeedShakeCamera;
    /// <summary>Plays the side-view camera animation first.</summary>
    public bool CameraAnim;
    public bool PlayBeHurtSound = true;
}
