// Stand-in for the engine's event trigger (plain stand-in: engine): the component through which a scene wires
// the event system's begin-drag, end-drag and drop on an object to methods. A test or the host calls its handlers
// as the event system would.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    /// <summary>Stands in for the engine's event types, those the scene wires.</summary>
    public enum EventTriggerType
    {
        Drop,
        BeginDrag,
        EndDrag
    }

    public class EventTrigger : MonoBehaviour
    {
        /// <summary>Stands in for the engine's trigger event.</summary>
        [Serializable]
        public class TriggerEvent : UnityEvent<BaseEventData>
        {
        }

        /// <summary>Stands in for the engine: an event type and what it calls.</summary>
        [Serializable]
        public class Entry
        {
            public EventTriggerType eventID;
            public TriggerEvent callback = new TriggerEvent();
        }

        /// <summary>Stands in for the engine: the entries the scene wires.</summary>
        public List<Entry> triggers = new List<Entry>();

        /// <summary>Stand in for the engine's handlers: each calls the entries of its event type.</summary>
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            Execute(EventTriggerType.BeginDrag, eventData);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            Execute(EventTriggerType.EndDrag, eventData);
        }

        public virtual void OnDrop(PointerEventData eventData)
        {
            Execute(EventTriggerType.Drop, eventData);
        }

        private void Execute(EventTriggerType id, BaseEventData eventData)
        {
            for (int i = 0; i < triggers.Count; i++)
            {
                if (triggers[i].eventID == id)
                {
                    triggers[i].callback.Invoke(eventData);
                }
            }
        }
    }
}
