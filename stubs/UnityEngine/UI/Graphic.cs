// Stand-in for the engine's UI graphic base (plain stand-in: engine). Keeps colour and raycast target, draws nothing.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        private Color m_Color = Color.white;

        public bool raycastTarget = true;

        public virtual Color color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        public virtual void SetAllDirty()
        {
        }
    }
}
