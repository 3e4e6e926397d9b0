using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base of ToastMgr, which names it without a using. Shows short messages: each ShowToast puts a
/// copy of the hidden _ToastText template, holding the message, on this layer and removes it after
/// ToastSeconds.
/// </summary>
public class ToastLayerScript : MonoBehaviour
{
    public const float ToastSeconds = 2f;

    [SerializeField]
    Text _ToastText;

    protected virtual void Awake()
    {
        _ToastText.gameObject.SetActive(false);
    }

    public void ShowToast(string content)
    {
        Text toast = Instantiate(_ToastText, transform, false);
        toast.text = content;
        toast.gameObject.SetActive(true);
        Destroy(toast.gameObject, ToastSeconds);
    }
}
