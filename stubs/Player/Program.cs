// Stands in for the game engine's player: loads the first scene, whose one object carries the
// Start component (its Awake runs as it is added), then runs frames, about 30 a second, reading
// console commands from standard input until `quit` or the end of input. The first scene is the
// build's scene 0, which Application.LoadLevel(0) loads again.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        EngineLoop.levels = new Action[] { FirstScene };
        FirstScene();
        EngineLoop.Run(Console.In);
    }

    static void FirstScene()
    {
        new GameObject("Start").AddComponent<Start>();
    }
}
