// Stands in for the engine's layer mask value (plain stand-in, engine).
namespace UnityEngine
{
    public struct LayerMask
    {
        int mask;

        public int value
        {
            get { return mask; }
            set { mask = value; }
        }

        public static implicit operator int(LayerMask m) { return m.mask; }

        public static implicit operator LayerMask(int intVal)
        {
            LayerMask m = new LayerMask();
            m.mask = intVal;
            return m;
        }
    }
}
