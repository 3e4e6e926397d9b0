/*
 * Keeps its GameObject across scene loads, starting in Start, and logs when it is destroyed.
 */
using UnityEngine;

class StaticGameObjectScript : MonoBehaviour
{
    protected virtual void Start()
    {
        DontDestroyOnLoad(this.gameObject);
    }

    protected virtual void OnDestroy()
    {
        Debug.Log("StaScript.OnDestroy+++");
    }
}
