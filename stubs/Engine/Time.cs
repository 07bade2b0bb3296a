// Stand-in for the game engine's clock (UnityEngine.Time): advanced by EngineLoop, one FrameTime a frame.
using System.Diagnostics;

namespace UnityEngine
{
    public static partial class Time
    {
        private static readonly Stopwatch s_clock = Stopwatch.StartNew();

        public static float time { get; private set; }
        public static float unscaledTime { get { return time; } }
        public static float deltaTime { get; private set; }
        public static int frameCount { get; private set; }

        public static float realtimeSinceStartup
        {
            get { return (float)s_clock.Elapsed.TotalSeconds; }
        }

        internal static void BeginFrame(float delta)
        {
            frameCount++;
            deltaTime = delta;
            time += delta;
        }

        internal static void Reset()
        {
            time = 0f;
            deltaTime = 0f;
            frameCount = 0;
        }
    }
}
