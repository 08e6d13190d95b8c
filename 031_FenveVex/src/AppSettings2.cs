/*
 * Holds application-wide values as public static fields: build and database numbers, a prefix read
 * from StringTable, flags, limits and shared caches. Small methods build keys from Prefix at call
 * time and report the product title and version, so any later change to Prefix or BuildNumber
 * shows in the next call.
 */
using System;

public static class AppSettings2
{
    public static long BuildNumber = 405;
    public static string Prefix = StringTable.GetString(-1790422206);
    public static DateTime ReleaseDate= new DateTime(2025,3,21);
    public static long DatabaseVersion = 166;

    public static bool IsEnabled;
    public static string Label;
    public static long Timestamp = 0;
    public static long RetryLimit = 100;
    public static long MaxAttempts = 5;

    public static string ReleaseNotes = string.Empty;
    public static string Owner;
    public static bool IsDisabled = false;
    public static bool IsLocked = false;
    public static ParameterSet2 AppContext;
    /// <summary>
    /// Handler returns AppContext itself, so it stays null until something assigns AppContext.
    /// </summary>
    public static ParameterSet2 Handler { get { return AppContext; } }
    public static long[] ActiveIds = new long[0];
    public static ParameterSet Snapshot = default(ParameterSet);
    public static bool IsActive = false;
    public static CacheEntry[] CategoryCache = new CacheEntry[0];
    public static DataSource2 DataCache = null;
    public static string BuildPrimaryKey()
    {
        return StringTable.GetString(-1790422254) + Prefix;
    }

    public static string BuildSecondaryKey()
    {
        return StringTable.GetString(-1790422172) + Prefix;
    }

    public static string GetApplicationTitle()
    {
        return System.Windows.Forms.Application.ProductName;
    }

    public static string GetVersion()
    {
        // Returns the build number as decimal text, for example 405 becomes "405".
        return BuildNumber.ToString();
    }
}
