// Stand-in for the engine's UI slider (plain stand-in: engine). Range 0 to 1, as the engine's default.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        /// <summary>Stands in for the engine's slider event.</summary>
        [Serializable]
        public class SliderEvent : UnityEvent<float>
        {
        }

        private float m_Value;

        /// <summary>Stands in for the engine: raised with the new value when the value changes.</summary>
        public SliderEvent onValueChanged = new SliderEvent();

        /// <summary>Kept within 0 and 1; a change raises onValueChanged, as the engine does when the player slides
        /// or the code sets it.</summary>
        public float value
        {
            get { return m_Value; }
            set
            {
                float clamped = Mathf.Clamp01(value);
                if (m_Value == clamped)
                {
                    return;
                }
                m_Value = clamped;
                onValueChanged.Invoke(clamped);
            }
        }
    }
}
