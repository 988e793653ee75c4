// Stands in for the engine's Behaviour (plain stand-in, engine): a component that can be switched off.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool m_enabled = true;

        /// <summary>Switching sends OnEnable/OnDisable; while off it gets no Update, FixedUpdate or LateUpdate.</summary>
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value)
                    return;
                m_enabled = value;
                if (m_gameObject != null)
                    FrameLoop.Reconcile(this);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_enabled && m_gameObject != null && m_gameObject.activeInHierarchy; }
        }

        internal override bool IsOn
        {
            get { return m_enabled; }
        }
    }
}
