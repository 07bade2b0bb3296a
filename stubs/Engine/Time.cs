// Stand-in for the game engine's clock (UnityEngine.Time): advanced by EngineLoop, one FrameTime a frame.
namespace UnityEngine
{
    public static partial class Time
    {
        public static float time { get; private set; }
        public static float unscaledTime { get { return time; } }
        public static float deltaTime { get; private set; }
        public static int frameCount { get; private set; }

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
