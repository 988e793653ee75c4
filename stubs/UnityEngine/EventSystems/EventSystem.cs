// Stand-in for the engine's UI event system (plain stand-in: engine). Sends nothing: a test or the host calls
// the handlers (OnPointerClick) as the event system would.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        void OnEnable()
        {
            current = this;
        }

        void OnDisable()
        {
            if (current == this)
            {
                current = null;
            }
        }
    }
}
