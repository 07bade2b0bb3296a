// Stand-in for the screen and the touches of the game engine: console commands carried out between
// frames (see EngineLoop.Run).
using System;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        // Carries out one console command now.
        public static void Execute(string command)
        {
            string[] parts = command.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
            {
                return;
            }
            int n;
            switch (parts[0])
            {
                case "quit":
                    Quit();
                    break;
                case "frames":
                    if (parts.Length == 2 && int.TryParse(parts[1], out n))
                    {
                        RunFrames(n);
                    }
                    else
                    {
                        Output.WriteLine("error: usage: frames N");
                    }
                    break;
                default:
                    Output.WriteLine("error: unknown command: " + parts[0]);
                    break;
            }
        }
    }
}
