// Stand-in for Unity's event system (UnityEngine.EventSystems): the pointer-click handler that a
// clickable UI component implements, and the event data handed to it. The host's `tap` clicks
// through it.
namespace UnityEngine.EventSystems
{
    public class BaseEventData { }

    public class PointerEventData : BaseEventData { }

    public interface IEventSystemHandler { }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
