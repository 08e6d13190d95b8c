/*
 * Enumerates setting kinds numbered from 1, so Text is 1 and Numerical is 7.
 */
using Npgsql;
using System.Web.Services.Description;

public enum SettingKind
{
    Text = 1,
    MAC,
    Resource,
    DeviceStatus,
    PrintStatus,
    Access,
    Numerical,
}
