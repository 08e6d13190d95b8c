/*
 * Static date helpers: Unix seconds, Russian weekday names, hh:mm formatting and a null-aware
 * comparison at whole-second precision.
 */
using System;

public static class DateUtils
{
    public static long ToUnixSeconds(DateTime e)
    {
        // The DateTime Kind is not checked, and the cast truncates fractional seconds.
        return (long)(e - new DateTime(1970, 1, 1)).TotalSeconds;
    }
    public static string GetDayName(DayOfWeek e, bool f)
    {
        switch (e)
        {
            case DayOfWeek.Monday: return f ? "Пн" : "Понедельник";
            case DayOfWeek.Tuesday: return f ? "Вт" : "Вторник";
            case DayOfWeek.Wednesday: return f ? "Ср" : "Среда";
            case DayOfWeek.Thursday: return f ? "Чт" : "Четверг";
            case DayOfWeek.Friday: return f ? "Пт" : "Пятница";
            case DayOfWeek.Saturday: return f ? "Сб" : "Суббота";
            case DayOfWeek.Sunday: return f ? "Вс" : "Воскресенье";
        }
        // Fallback for values outside the seven defined days.
        return f ? "--" : "-------------";
    }
    public static string GetDateDayName(DateTime e, bool f)
    {
        return GetDayName(e.DayOfWeek, f);
    }
    public static String FormatHoursMinutes(TimeSpan e)
    {
        // Only the Hours component is used, so whole days drop out: 1 day 2 h 5 min gives "02:05".
        return e.Hours.ToString("00") + ":" + e.Minutes.ToString("00");
    }
    public static int CompareNullableDates(DateTime? e, DateTime? f)
    {
        // Nulls sort first: null against any date gives -1.
        if (!e.HasValue && !f.HasValue)
        {
            return 0;
        }
        if (!e.HasValue && f.HasValue)
        {
            return -1;
        }
        if (e.HasValue && !f.HasValue)
        {
            return 1;
        }
        // Dividing ticks by TicksPerSecond drops sub-second parts, so 10:00:00.2 and 10:00:00.9
        // compare equal.
        var id = e.Value.Ticks / TimeSpan.TicksPerSecond;
        return id.CompareTo(f.Value.Ticks / TimeSpan.TicksPerSecond);
    }
}
