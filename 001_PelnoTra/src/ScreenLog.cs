using UnityEngine;

/// <summary>Log lines shown on the screen (the console).</summary>
public static class ScreenLog
{
    public static void Log(string fmt, params object[] args)
    {
        Debug.Log(args == null || args.Length == 0 ? fmt : string.Format(fmt, args));
    }
}
