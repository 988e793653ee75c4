// Stands in for the engine's particle system (plain stand-in, renderer): counts the particles it
// was told to emit and draws none.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public int particleCount { get; private set; }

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
