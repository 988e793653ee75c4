using UnityEngine;

public class SoundClips : MonoBehaviour {

    public eSoundClips[] clips;

    /// <summary>
    /// Only the upper bound is checked, so a negative index still throws, while an index past the
    /// end does nothing.
    /// </summary>
    public void PlaySound(int Index)
    {
        if (Index < clips.Length) {
            SoundManager.instance.PlaySound(clips[Index]);
        }
    }
}
