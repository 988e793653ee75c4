// Stand-in for the engine's click handler interface (plain stand-in: engine).
namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
