/*
 * Plays _Sound through AudioManager every time this object is enabled; without a clip nothing
 * plays.
 */
using UnityEngine;

public class EnableSound : MonoBehaviour
{
    public AudioClip _Sound;

    public EnableSound()
    {
    }

    void OnEnable()
    {
        if (null != _Sound)
        {
            AudioSource _audio = AudioManager.Instance.GetAudioSource(_Sound, transform, false);
            _audio.Play();
        }
    }
}
