// Stand-in for the engine's base of UI controls (plain stand-in: engine).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        public bool interactable = true;

        /// <summary>The control's target graphic; the scene sets it.</summary>
        public Image image;

        public virtual bool IsInteractable()
        {
            return interactable;
        }
    }
}
