// Stands in for the engine's camera (plain stand-in, renderer): renders nothing; converts between
// screen and world points as an orthographic camera looking along +z.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        float size = 5f;

        /// <summary>The first enabled camera on an active object in the scene.</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in FindObjectsOfType<Camera>())
                {
                    if (c.isActiveAndEnabled) return c;
                }
                return null;
            }
        }

        public float orthographicSize
        {
            get { return size; }
            set { size = value; }
        }

        public RenderTexture targetTexture { get; set; }

        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        public float aspect { get { return (float)pixelWidth / pixelHeight; } }

        /// <summary>Draws nothing into the target texture.</summary>
        public void Render()
        {
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            return new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            return new Vector3(
                c.x + (position.x / pixelWidth - 0.5f) * 2f * size * aspect,
                c.y + (position.y / pixelHeight - 0.5f) * 2f * size,
                c.z + position.z);
        }
    }
}
