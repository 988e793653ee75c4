// Stands in for the engine's layer mask value (plain stand-in, engine).
namespace UnityEngine
{
    public struct LayerMask
    {
        int mask;

        public static implicit operator LayerMask(int intVal)
        {
            LayerMask m = new LayerMask();
            m.mask = intVal;
            return m;
        }
    }
}
