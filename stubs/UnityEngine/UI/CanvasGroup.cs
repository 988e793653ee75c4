// Stand-in for the engine's canvas group (plain stand-in: engine). Keeps its values, hides and blocks nothing.
namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
        public bool interactable = true;
    }
}
