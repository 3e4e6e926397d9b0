using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One line of the fight log.
/// </summary>
public class FightRecordCell : MonoBehaviour
{
    [SerializeField]
    private Text _Text;

    public void SetData(FightRecordEventData data)
    {
        _Text.text = data.Content;
    }
}
