using System.Collections;
using UnityEngine;

/// <summary>
/// Plays the background music and the sound effects. Clips are loaded from Resources: effects
/// from "Sounds/" + the eSoundClips name, the music from MusicPath and IntroMusicPath. The music
/// volume is kept in PlayerPrefs under MusicVolumeKey.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public static SoundManager instance;

    /// <summary>
    /// Plays the intro music and the looping background music.
    /// </summary>
    public AudioSource Music;
    /// <summary>
    /// Plays the sound effects, one shot each.
    /// </summary>
    public AudioSource Effects;

    /// <summary>
    /// How long PlaySoundMusicFade keeps the music silent.
    /// </summary>
    public float MusicFadeSeconds = 2f;

    const string MusicVolumeKey = "MusicVolume";
    const string MusicPath = "Sounds/Music";
    const string IntroMusicPath = "Sounds/IntroMusic";

    private Coroutine fadeRoutine;

    void Awake()
    {
        instance = this;
        Music.volume = GetMusicVolume();
    }

    public AudioClip GetSoundClip(eSoundClips clip)
    {
        return Resources.Load<AudioClip>("Sounds/" + clip.ToString());
    }

    public void PlaySound(eSoundClips clip)
    {
        Effects.PlayOneShot(GetSoundClip(clip));
    }

    /// <summary>
    /// Plays the effect with the music silenced for MusicFadeSeconds.
    /// </summary>
    public void PlaySoundMusicFade(eSoundClips clip)
    {
        if (fadeRoutine != null)
        {
            StopCoroutine(fadeRoutine);
        }
        fadeRoutine = StartCoroutine(FadeMusic());
        PlaySound(clip);
    }

    IEnumerator FadeMusic()
    {
        Music.volume = 0f;
        yield return new WaitForSeconds(MusicFadeSeconds);
        Music.volume = GetMusicVolume();
        fadeRoutine = null;
    }

    public void PlayMusic()
    {
        PlayLoop(MusicPath);
    }

    public void PlayIntroMusic()
    {
        PlayLoop(IntroMusicPath);
    }

    void PlayLoop(string path)
    {
        Music.Stop();
        Music.clip = Resources.Load<AudioClip>(path);
        Music.loop = true;
        Music.Play();
    }

    public void MuteBGMusic()
    {
        Music.mute = true;
    }

    public void UnMuteBGMusic()
    {
        Music.mute = false;
    }

    /// <summary>
    /// Saves the volume (0 to 1) and applies it to the music.
    /// </summary>
    public void SetMusicVolume(float volume)
    {
        PlayerPrefs.SetFloat(MusicVolumeKey, volume);
        Music.volume = volume;
    }

    /// <summary>
    /// Full volume until a value is saved.
    /// </summary>
    public float GetMusicVolume()
    {
        if (!PlayerPrefs.HasKey(MusicVolumeKey))
        {
            return 1f;
        }
        return PlayerPrefs.GetFloat(MusicVolumeKey);
    }
}
