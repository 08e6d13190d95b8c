using System.Globalization;

/// <summary>
/// The harvester's hidden-string table. Its data is not in the sources: each id is returned as its
/// own text.
/// </summary>
public static class StringResolver
{
    public static string GetString(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }

    public static string cui(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }

    public static string Resolve(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
