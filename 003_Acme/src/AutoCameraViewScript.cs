/*
 * Narrows the camera's field of view from 60 degrees in proportion to how much wider than 1136 by
 * 640 the screen is; narrower screens keep the camera's own setting.
 */
using UnityEngine;

public class AutoCameraViewScript : MonoBehaviour {

	// Use this for initialization
	void Awake ()
    {
        float standScale = 1.0f * 640 / 1136;
        float curScale = 1.0f * Screen.height / Screen.width;

        float cameraOrgFiledOfView = 60f;

        if (curScale <= standScale)
        {
            float fieldOfView = curScale * cameraOrgFiledOfView / standScale;
            this.GetComponent<Camera>().fieldOfView = fieldOfView;
        }
	}
	
}
