/*
 * Plays the chosen clip every time this object is enabled, and uses SoundManager's music-fade call
 * instead when Faded is set.
 */
using UnityEngine;

public class OnEnablePlaySound : MonoBehaviour {

    public eSoundClips clip;

    public bool Faded = false;

    void OnEnable()
    {
        if (!Faded)
        {
            SoundManager.instance.PlaySound(clip);
        }
        else {
            SoundManager.instance.PlaySoundMusicFade(clip);
        }
    }
}
