/*
 * Plays the serialized clip through AudioManager's shared effect source whenever the Button on the
 * same GameObject is clicked; the listener is added in Awake.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using AcmeFramework;

[RequireComponent(typeof(Button))] //按钮启动时必须要有button组件 
[DisallowMultipleComponent]//该脚本不能被添加一次以上 
public class BtnSoundScript :  RectTransformBaseScript
{
    [SerializeField]
    AudioClip mAudioClip;
    protected override void Awake()
    {
        base.Awake();
        Button button = GetComponent<Button>();
        button.onClick.AddListener(OnPointerClick);
    }

    public void OnPointerClick()
    { 
        AudioManager.Instance.PlaySound(mAudioClip);
    }
}
