using System.Globalization;

/// <summary>
/// Get is the structure files' name for the hidden-string table (FenveVex calls it GetString).
/// Its data is not in the sources: each id is returned as its own text.
/// </summary>
public static partial class StringTable
{
    public static string Get(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
