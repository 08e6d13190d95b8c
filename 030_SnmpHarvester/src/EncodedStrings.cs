using System.Globalization;

/// <summary>
/// Hidden-string table of the structure files. Its data is not in the sources: each id is returned
/// as its own text.
/// </summary>
public static class EncodedStrings
{
    public static string Decode(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
