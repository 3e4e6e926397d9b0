/*
 * Shows one star slot; SetData turns its lit image on or off.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarbonStarCell : MonoBehaviour {

    public Image LightImage;
    public void SetData(bool isGet)
    {
        LightImage.gameObject.SetActive(isGet);
    }
    void Start () {
	
	}
	
	void Update () {
	
	}
}
