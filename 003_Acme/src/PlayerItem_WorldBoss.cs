/*
 * A player row that also shows the player's damage as text.
 */
using UnityEngine;
using UnityEngine.UI;

class PlayerItem_WorldBoss : PlayerItemScript
{
    [SerializeField] Text _Hurt;
    public void SetHurt(int val)
    {
        _Hurt.text = val.ToString();
    }
}
