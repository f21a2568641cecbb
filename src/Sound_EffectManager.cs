/*
 * Plays UI sound effects through one AudioSource. Awake stores the instance in a static field, so
 * other scripts reach the most recently created manager.
 */
using UnityEngine;

/// <summary>
/// Plays the UI's sound effects.
/// </summary>
public class Sound_EffectManager : MonoBehaviour {

    public static Sound_EffectManager _effectSoundManager;

    public AudioSource _audioSource;

    public AudioClip _ButtonBase01;
    public AudioClip _ButtonBase02;

    void Awake()
    {
        _effectSoundManager = this;
    }

    public void PlaySound(AudioClip clip)
    {
        _audioSource.PlayOneShot(clip);
    }
}
