using Acme.Client.Svc;
using UnityEngine;

/// <summary>
/// A floating reward slot of the JuBaoPen page holding one item.
/// </summary>
public class FloatItemContent : MonoBehaviour
{
    [SerializeField]
    private Transform _ItemContent;

    public void SetData(int tid, int cnt)
    {
        // A reused slot drops its old item first.
        _ItemContent.DestroyChildren();
        HelpSvc.Instance.AddItem(_ItemContent).SetData(tid, cnt);
    }
}
