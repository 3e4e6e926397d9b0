using UnityEngine;

/// <summary>
/// Keeps this object turned towards a target, e.g. a seat's 3D character towards the UI camera.
/// </summary>
public class LookAtScript : MonoBehaviour
{
    public Transform _TarTrans;

    void Update()
    {
        if (_TarTrans != null)
        {
            transform.LookAt(_TarTrans);
        }
    }
}
