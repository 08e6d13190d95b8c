using System.Globalization;

/// <summary>
/// Hidden-string table of the profile rules. Its data is not in the sources: each id is returned as
/// its own text.
/// </summary>
public static class Strings
{
    public static string Get(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
