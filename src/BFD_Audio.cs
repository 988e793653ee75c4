/*
 * Plays a two-part sound: an intro clip, then a looping clip that starts after Delay seconds, with
 * background music optionally muted for the duration. PlayAudio restarts the sequence and Stop
 * silences both sources. CloseBFD stops both, plays the end clip, and unmutes background music
 * when Mutes is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BFD_Audio : MonoBehaviour
{
    public AudioSource intro;
    public AudioSource loop;

    eSoundClips introClip;
    public eSoundClips loopClip = eSoundClips.BFD_LOOP;
    public eSoundClips endClip = eSoundClips.BFD_LOOP_END;

    public bool Mutes = true;
    public float Delay = 1f;

    private Coroutine audioRoutine;
    
    public void PlayAudio(eSoundClips value)
    {
        introClip = value;
        // Any running sequence is stopped first, so two coroutines never drive the same sources at
        // once.
        if (audioRoutine != null)
            StopCoroutine(audioRoutine);
        audioRoutine = StartCoroutine(RunBFDAudio());
    }

    private IEnumerator RunBFDAudio()
    {
        intro.Stop();
        loop.Stop();

        if (Mutes)
        {
            SoundManager.instance.MuteBGMusic();
        }
        // Waits one frame after stopping and muting before the intro is assigned and played.
        yield return null;

        intro.clip = SoundManager.instance.GetSoundClip(introClip);
        intro.loop = false;
        intro.Play();

        // The loop starts after Delay no matter how long the intro is. With Delay 1 and a 3 second
        // intro, the two sources overlap for 2 seconds.
        yield return new WaitForSeconds(Delay);

        loop.clip = SoundManager.instance.GetSoundClip(loopClip);
        loop.loop = true;
        loop.Play();
    }

    public void Stop()
    {
        if (audioRoutine != null)
            StopCoroutine(audioRoutine);
        audioRoutine = null;
        intro.Stop();
        loop.Stop();
    }

    public void CloseBFD()
    {
        Stop();
        SoundManager.instance.PlaySound(endClip);
        if (Mutes)
        {
            SoundManager.instance.UnMuteBGMusic();
        }
    }
}
