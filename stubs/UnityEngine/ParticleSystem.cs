// Stands in for the engine's particle system (plain stand-in, renderer): counts the particles it
// was told to emit and draws none.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public int particleCount { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void Clear()
        {
            particleCount = 0;
        }

        public void Emit(int count)
        {
            particleCount += count;
        }
    }
}
