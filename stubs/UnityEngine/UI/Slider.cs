// Stand-in for the engine's UI slider (plain stand-in: engine). Range 0 to 1, as the engine's default.
namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        public float value;
    }
}
