/*
 * Makes a GameObject blink by flipping its own active state on a repeating timer, every
 * mRepeatRatSec seconds, from Awake until it is destroyed.
 */
using UnityEngine;

[DisallowMultipleComponent]
public class ShinningScript : MonoBehaviour
{
    [SerializeField]
    private float mRepeatRatSec = 0.5f;

    public static void AddComponent(GameObject go)
    {
        // Removing first keeps a single instance. DestroyImmediate makes sure the old instance is
        // gone before the add, which DisallowMultipleComponent would otherwise refuse.
        RemoveComponent(go);
        go.AddComponent<ShinningScript>();
    }

    public static void RemoveComponent(GameObject go)
    {
        ShinningScript script = go.GetComponent<ShinningScript>();
        if (script != null)
        {
            DestroyImmediate(script);
        }
    }

    void Awake()
    {
        StartShinning();
    }

    void OnDestroy()
    {
        StopShinning();
    }

    public void StartShinning()
    {
        // There is no initial delay, so an active object is hidden straight away.
        InvokeRepeating("Run", 0.0f, mRepeatRatSec);
    }

    void Run()
    {
        gameObject.SetActive(!gameObject.activeSelf);
    }

    public void StopShinning()
    {
        CancelInvoke();
    }
}
