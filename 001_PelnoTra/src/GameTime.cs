using System;

/// <summary>
/// The game's clock: seconds since 1970-01-01 UTC, the epoch of the server's times.
/// </summary>
public static class GameTime
{
    public static ulong GetCurTime
    {
        get { return (ulong) DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
    }
}
