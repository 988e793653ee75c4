// Stand-in for the engine's UI toggle (plain stand-in: engine). A test or the host taps it with OnPointerClick,
// as the event system would.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Toggle : Selectable, IPointerClickHandler
    {
        /// <summary>Stands in for the engine's toggle event.</summary>
        [Serializable]
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        private bool m_IsOn;

        /// <summary>Stands in for the engine: raised with the new state when the toggle changes.</summary>
        public ToggleEvent onValueChanged = new ToggleEvent();

        /// <summary>A change raises onValueChanged, as the engine does.</summary>
        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                if (m_IsOn == value)
                {
                    return;
                }
                m_IsOn = value;
                onValueChanged.Invoke(value);
            }
        }

        /// <summary>Stands in for the engine: a tap flips the toggle when it is active, enabled and interactable.</summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable())
            {
                return;
            }
            isOn = !isOn;
        }
    }
}
