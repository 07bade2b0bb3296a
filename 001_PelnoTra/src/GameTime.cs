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

    /// <summary>The local date and time of a server time (seconds since 1970-01-01 UTC).</summary>
    public static DateTime GetDataTimeBySerTime(ulong serverTime)
    {
        return DateTimeOffset.FromUnixTimeSeconds((long)serverTime).LocalDateTime;
    }

    /// <summary>The date as year-month-day, e.g. 2024-03-09.</summary>
    public static string GetTimeYMD(DateTime time)
    {
        return time.ToString("yyyy-MM-dd");
    }

    /// <summary>A span of seconds as hours, minutes and seconds, e.g. 3725 as 01:02:05.</summary>
    public static string GetTimeDescrip(ulong seconds)
    {
        return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }
}
