/*
 * Shows a turn header by appending the turn count to a fixed label.
 */
using UnityEngine;
using UnityEngine.UI;

public class FightRecordTurnCell : MonoBehaviour
{
    [SerializeField]
    private Text _Text;

    public void SetData(int turnCnt)
    {
        _Text.text = RichString.回合 + turnCnt.ToString();
    }
}
