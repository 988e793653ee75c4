using UnityEngine;

/// <summary>
/// Holds a clip choice that PlaySound sends to SoundManager, and serves as the base class that
/// ButtonSoundClip wires to button clicks.
/// </summary>
public class SoundClip : MonoBehaviour {

    public eSoundClips clip;

    public void PlaySound()
    {
        SoundManager.instance.PlaySound(clip);
    }

}
