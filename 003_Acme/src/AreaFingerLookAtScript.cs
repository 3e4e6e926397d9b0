using UnityEngine;

public class AreaFingerLookAtScript : MonoBehaviour
{
    [SerializeField]
    public GameObject _Finger;

    private Transform mTarget;

    // Use this for initialization
    void Start()
    {
        // Camera.main is looked up only once, so a later change of main camera is not followed.
        mTarget = Camera.main.transform;
    }

    // Update is called once per frame
    void Update()
    {
        _Finger.transform.LookAt(mTarget);
    }
}
