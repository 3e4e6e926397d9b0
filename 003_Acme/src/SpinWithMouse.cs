/*
 * Spins this object about its Y axis while the left button is held after a press on its collider.
 * Moving the mouse right turns it by -0.8 degrees per pixel.
 */
using UnityEngine;

class SpinWithMouse : MonoBehaviour
{
    private bool roate;

    private float RoatedSpeed = 0.8f;
    private float mPreMouseX;

    void Start()
    {
        roate = false;
    }

    void Update()
    {
        if (Input.GetMouseButton(0))
        {
            float rotateValue = 0.0f;
            float curMouseX = Input.mousePosition.x;
            // On the press frame only the start position is recorded, so the first delta is
            // measured from the press point.
            if (Input.GetMouseButtonDown(0))
            {
                mPreMouseX = curMouseX;
                return;
            }
            rotateValue = (curMouseX - mPreMouseX) * RoatedSpeed;

            if (roate)
            {
                gameObject.transform.Rotate(new Vector3(0, -rotateValue, 0));
            }
            mPreMouseX = curMouseX;
        }
    }

    void OnMouseDown()
    {
        roate = true;
    }

    void OnMouseUp()
    {
        roate = false;
    }
}
