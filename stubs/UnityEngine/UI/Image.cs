// Stand-in for the engine's UI image (plain stand-in: engine). Keeps its sprite and fill, draws nothing.
namespace UnityEngine.UI
{
    public class Image : Graphic
    {
        private float m_FillAmount = 1f;

        public Sprite sprite;

        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = value < 0f ? 0f : (value > 1f ? 1f : value); }
        }
    }
}
