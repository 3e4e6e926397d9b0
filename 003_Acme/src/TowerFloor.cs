/*
 * One tower floor. SetData shows its 1-based number, and GetPlayerPos returns the anchor the
 * player figure stands on.
 */
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;

public class TowerFloor : MonoBehaviour
{
    [SerializeField]
    private Transform _PlayerPos;

    [SerializeField]
    private Text _Text;

    public Transform GetPlayerPos()
    {
        return _PlayerPos;
    }

    public void SetData(int idx)
    {
        _Text.text = idx.ToString();
    }
}
