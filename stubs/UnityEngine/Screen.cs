// Stands in for the engine's Screen (plain stand-in, device): a phone held upright, 1080 x 1920 pixels.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width
        {
            get { return 1080; }
        }

        public static int height
        {
            get { return 1920; }
        }
    }
}
