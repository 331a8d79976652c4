using System;

public class TimeUtils
{
    /// <summary>
    /// Seconds since 1970-01-01 UTC.
    /// </summary>
    public static long CurDateTimeTimeStamp()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }
}
