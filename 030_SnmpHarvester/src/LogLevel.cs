/// <summary>
/// What AppLog writes. The harvester's settings file gives it as two flags (LicenseMonitor.Configure):
/// the first for the main file (Messages), the second for one file per source (Details), both for
/// All; AppLog names Messages Basic and All Full.
/// </summary>
public enum LogLevel
{
    None = 0,
    Messages = 1,
    Details = 2,
    All = 3,
    Basic = Messages,
    Full = All,
}
