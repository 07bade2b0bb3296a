// Stand-in for the game engine's player loop: runs the frames (Start, Update, invokes, coroutines,
// LateUpdate, end-of-frame coroutines, then the objects destroyed this frame and the scene that
// Application.LoadLevel asked for), at about 30 a second in Run, and takes the console commands
// (ConsoleCommands.cs) between frames.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        // The time one frame advances Time.time by; Run paces its frames at this rate.
        public const float FrameTime = 1f / 30f;

        private static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
        private static bool s_quit;
        internal static int s_levelToLoad = -1;

        // The scenes of the build, by index: each makes its scene's objects (the player sets them).
        public static Action[] levels;

        // Where the console's answers go (dump, errors); standard output unless set.
        public static TextWriter Output = Console.Out;

        internal static void Register(MonoBehaviour mb)
        {
            s_behaviours.Add(mb);
        }

        internal static void Unregister(MonoBehaviour mb)
        {
            s_behaviours.Remove(mb);
        }

        internal static void AddCoroutine(Coroutine c)
        {
            s_coroutines.Add(c);
        }

        internal static void QueueDestroy(Object obj, float when)
        {
            s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, when));
        }

        public static void RunFrame()
        {
            Time.BeginFrame(FrameTime);
            // Start for every script that is active and not started yet, also those made by another Start.
            bool started = true;
            while (started)
            {
                started = false;
                foreach (MonoBehaviour mb in s_behaviours.ToArray())
                {
                    if (!mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled)
                    {
                        mb.m_started = true;
                        started = true;
                        object r = mb.SendMessageNow("Start");
                        if (r is System.Collections.IEnumerator && mb.isActiveAndEnabled)
                        {
                            mb.StartCoroutine((System.Collections.IEnumerator)r);
                        }
                    }
                }
            }
            Send("Update");
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
            {
                if (mb.m_invokes.Count > 0 && !mb.m_destroyed)
                {
                    mb.RunInvokes();
                }
            }
            RunCoroutines(false);
            Send("LateUpdate");
            RunCoroutines(true);
            FlushDestroyed();
            if (s_levelToLoad >= 0)
            {
                LoadLevel();
            }
        }

        private static void LoadLevel()
        {
            int index = s_levelToLoad;
            s_levelToLoad = -1;
            foreach (GameObject go in GameObject.s_all.ToArray())
            {
                if (go && ReferenceEquals(go.transform.parent, null) && !go.m_dontDestroyOnLoad)
                {
                    go.DestroyNow();
                }
            }
            // What the destroyed objects destroy goes with them.
            while (s_destroyQueue.Exists(p => p.Value <= Time.time))
            {
                FlushDestroyed();
            }
            levels[index]();
        }

        public static void RunFrames(int n)
        {
            for (int i = 0; i < n && !s_quit; i++)
            {
                RunFrame();
            }
        }

        private static void Send(string message)
        {
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
            {
                if (mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled)
                {
                    mb.SendMessageNow(message);
                }
            }
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            s_coroutines.RemoveAll(c => c.m_done);
            foreach (Coroutine c in s_coroutines.ToArray())
            {
                if (c.Ready(endOfFrame))
                {
                    c.Step();
                }
            }
        }

        private static void FlushDestroyed()
        {
            if (s_destroyQueue.Count == 0)
            {
                return;
            }
            List<KeyValuePair<Object, float>> due = s_destroyQueue.FindAll(p => p.Value <= Time.time);
            s_destroyQueue.RemoveAll(p => p.Value <= Time.time);
            foreach (KeyValuePair<Object, float> p in due)
            {
                if (p.Key)
                {
                    p.Key.DestroyNow();
                }
            }
        }

        // Ends Run after the current frame.
        public static void Quit()
        {
            s_quit = true;
        }

        // Runs frames at about 30 a second until `quit` or the end of the commands, which a background
        // thread reads, one a line; each is carried out on this thread between two frames.
        public static void Run(TextReader commands)
        {
            s_quit = false;
            BlockingCollection<string> queue = new BlockingCollection<string>();
            Thread reader = new Thread(() =>
            {
                try
                {
                    string line;
                    while ((line = commands.ReadLine()) != null)
                    {
                        queue.Add(line);
                    }
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                queue.Add(null);
            });
            reader.IsBackground = true;
            reader.Start();
            Stopwatch clock = Stopwatch.StartNew();
            long frame = 0;
            int pendingFrames = 0;
            while (!s_quit)
            {
                string command;
                if (pendingFrames == 0 && queue.TryTake(out command))
                {
                    if (command == null)
                    {
                        break;
                    }
                    int n;
                    string[] parts = command.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 2 && parts[0] == "frames" && int.TryParse(parts[1], out n))
                    {
                        pendingFrames = n;
                    }
                    else
                    {
                        Execute(command);
                    }
                    if (s_quit)
                    {
                        break;
                    }
                }
                RunFrame();
                if (pendingFrames > 0)
                {
                    pendingFrames--;
                }
                frame++;
                long wait = (long)(frame * FrameTime * 1000) - clock.ElapsedMilliseconds;
                if (wait > 0)
                {
                    Thread.Sleep((int)wait);
                }
                else if (wait < -1000)
                {
                    // Far behind (a slow frame): do not rush to catch up.
                    frame = (long)(clock.ElapsedMilliseconds / (FrameTime * 1000));
                }
            }
            Shutdown();
        }

        // What the engine does when the player quits: saves the prefs and destroys every object.
        private static void Shutdown()
        {
            PlayerPrefs.Save();
            DestroyAll();
        }

        private static void DestroyAll()
        {
            foreach (GameObject go in GameObject.s_all.ToArray())
            {
                if (go && ReferenceEquals(go.transform.parent, null))
                {
                    go.DestroyNow();
                }
            }
            s_destroyQueue.Clear();
        }

        // For tests: destroys every object, clears the clock, forgets the loaded prefs and assets.
        public static void Reset()
        {
            DestroyAll();
            GameObject.s_all.Clear();
            s_behaviours.Clear();
            s_coroutines.Clear();
            s_quit = false;
            s_levelToLoad = -1;
            Time.Reset();
            PlayerPrefs.Forget();
            Resources.Forget();
        }
    }
}
