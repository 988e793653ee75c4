// Stand-in for the engine's UI toggle (plain stand-in: engine).
namespace UnityEngine.UI
{
    public class Toggle : Selectable
    {
        public bool isOn;
    }
}
