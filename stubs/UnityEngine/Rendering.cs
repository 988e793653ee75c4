// Stands in for the engine's renderers (plain stand-in, renderer): they keep what they are given
// and draw nothing.
namespace UnityEngine
{
    public class Renderer : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        /// <summary>
        /// Returns exactly what was set, null at first, unlike Unity, which returns a per-renderer
        /// material copy.
        /// </summary>
        public Material material { get; set; }
        public int sortingOrder { get; set; }
    }

    public class SpriteRenderer : Renderer
    {
        Color tint = Color.white;

        public Sprite sprite { get; set; }

        public Color color
        {
            get { return tint; }
            set { tint = value; }
        }
    }

    public class LineRenderer : Renderer
    {
        Vector3[] positions = new Vector3[2];

        public void SetPosition(int index, Vector3 position)
        {
            positions[index] = position;
        }
    }
}

namespace UnityEngine.Rendering
{
    public class SortingGroup : Behaviour
    {
        public string sortingLayerName { get; set; }
        public int sortingOrder { get; set; }
    }
}
