/*
 * Shows or hides the next-arrow image by activating or deactivating its game object.
 */
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;

public class ArrowGroup : MonoBehaviour
{
    public Image _NextArrow;

    public void ShowNextArrow(bool show = true)
    {
        _NextArrow.gameObject.SetActive(show);
    }
    
}
