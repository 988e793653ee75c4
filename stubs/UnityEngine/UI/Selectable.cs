// Stand-in for the engine's base of UI controls (plain stand-in: engine).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        public bool interactable = true;

        /// <summary>The control's target graphic; the scene sets it.</summary>
        public Image image;

        /// <summary>Stands in for the engine: false when the control is off or sits under an enabled canvas group
        /// that isn't interactable.</summary>
        public virtual bool IsInteractable()
        {
            if (!interactable)
            {
                return false;
            }
            for (Transform t = transform; t != null; t = t.parent)
            {
                CanvasGroup group = t.GetComponent<CanvasGroup>();
                if (group != null && group.enabled && !group.interactable)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
