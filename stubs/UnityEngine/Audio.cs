// Stands in for the engine's audio source (plain stand-in, audio): keeps its clip, loop, volume,
// mute and whether it plays; makes no sound.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        bool playing;
        float vol = 1f;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }

        public float volume
        {
            get { return vol; }
            set { vol = Mathf.Clamp01(value); }
        }

        /// <summary>True from Play until Stop, or until the source is disabled.</summary>
        public bool isPlaying { get { return playing; } }

        public void Play()
        {
            playing = true;
        }

        public void Stop()
        {
            playing = false;
        }

        public void PlayOneShot(AudioClip clip)
        {
        }

        void OnDisable()
        {
            playing = false;
        }
    }
}
