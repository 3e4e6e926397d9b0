/*
 * Two toggles choose Male or Female, with Male switched on in Awake; SetData turns on one toggle,
 * and GetCurGender reports Female only when its toggle is on, otherwise Male.
 */
using UnityEngine;
using Acme.Client.Entities;
using UnityEngine.UI;

public class GenderGroup : MonoBehaviour 
{
    private ToggleGroup _Group;
    [SerializeField]
    private Toggle _Tog_Male;
    [SerializeField]
    private Toggle _Tog_Female;

    private void Awake()
    {
        _Group = this.GetComponent<ToggleGroup>();
        _Tog_Male.isOn = true;
    }

    public void SetData(Gender gender)
    {
        // Any value other than Female selects the male toggle.
        if (gender == Gender.Female)
        {
            _Tog_Female.isOn = true;
        }
        else 
        {
            _Tog_Male.isOn = true;
        }
    }

    public Gender GetCurGender()
    {
        if (_Tog_Female.isOn)
        {
            return Gender.Female;
        }
        return Gender.Male;
    }
}
