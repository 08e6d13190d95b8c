/// <summary>
/// Reports an error the caller has caught and goes on from (Crypto, TreeDropDown).
/// </summary>
public static class Notifier
{
    public static void LogError(string message)
    {
        System.Diagnostics.Trace.TraceError(message);
    }
}
