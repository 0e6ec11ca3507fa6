// Stand-in for Unity's event system (UnityEngine.EventSystems): the pointer-click handler that a
// clickable UI component implements, the event data handed to it, and the EventSystem that keeps
// the selected object. The host's `tap` clicks through the handler.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class BaseEventData { }

    public class PointerEventData : BaseEventData { }

    public interface IEventSystemHandler { }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    /// <summary>The first enabled EventSystem is the current one; it keeps the selected object.</summary>
    public class EventSystem : MonoBehaviour
    {
        static readonly List<EventSystem> systems = new List<EventSystem>();

        public static EventSystem current { get { return systems.Count > 0 ? systems[0] : null; } }

        public GameObject currentSelectedGameObject { get; private set; }

        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer) { currentSelectedGameObject = selected; }

        void OnEnable() { systems.Add(this); }
        void OnDisable() { systems.Remove(this); }
    }
}
