/*
 * Base for list entries. Lists order items by GetWeight, which returns the serialized _Weight
 * unless a subclass overrides it.
 */
using UnityEngine;

class ScrollListItemScript : MonoBehaviour
{
    public long _Weight = -1000;

    protected virtual void Awake()
    {

    }

    protected virtual void Start()
    {
        
    }

    public virtual long GetWeight()
    {
        return _Weight;
    }
}
