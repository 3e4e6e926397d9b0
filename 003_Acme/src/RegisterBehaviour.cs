/*
 * A base behaviour that calls Register in Awake and UnRegister in OnDestroy; subclasses override
 * both.
 */
using UnityEngine;

public class RegisterBehaviour : MonoBehaviour
{
    public virtual void Awake()
    {
        Register();
    }

    public virtual void OnDestroy()
    {
        UnRegister();
    }

    public virtual void Register()
    {

    }

    public virtual void UnRegister()
    {

    }

}
