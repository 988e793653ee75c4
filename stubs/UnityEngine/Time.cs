// Stands in for the engine's Time (plain stand-in, engine): simulated time, advanced by FrameLoop in frames of 0.02 s.
namespace UnityEngine
{
    public static class Time
    {
        internal static double timeD;
        internal static double unscaledTimeD;
        private static float scale = 1f;

        public static float time
        {
            get { return (float)timeD; }
        }

        public static float realtimeSinceStartup
        {
            get { return (float)unscaledTimeD; }
        }

        /// <summary>
        /// Reads the same clock as time here; Unity's restarts when a scene loads.
        /// </summary>
        public static float timeSinceLevelLoad
        {
            get { return (float)timeD; }
        }

        public static float deltaTime
        {
            get { return FrameLoop.FrameTime * scale; }
        }

        public static float fixedDeltaTime
        {
            get { return FrameLoop.FrameTime; }
        }

        public static float timeScale
        {
            get { return scale; }
            set { scale = value; }
        }

        public static int frameCount { get; internal set; }

        internal static void ResetClock()
        {
            timeD = 0;
            unscaledTimeD = 0;
            scale = 1f;
            frameCount = 0;
        }
    }
}
