/*
 * Shows weapon-type icons from a bit mask: 1 is sword, 2 is bow and 4 is magic, so 5 shows sword
 * and magic. A value of 0 shows only the no-weapon marker.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;

public class EquipTypeGroupScript : MonoBehaviour
{
    public GameObject _Sword;
    public GameObject _Bow;
    public GameObject _Magic;

    [SerializeField] private GameObject _NoGoodAtWeapon;

    public void SetData(int equipTypes)
    {
        _Sword.SetActive((equipTypes & 1) != 0);
        _Bow.SetActive((equipTypes & 2) != 0);
        _Magic.SetActive((equipTypes & 4) != 0);

        _NoGoodAtWeapon.SetActive(equipTypes == 0);
    }
}
