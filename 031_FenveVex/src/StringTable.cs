using System.Globalization;

/// <summary>
/// The program's hidden-string table. Its data is not in the sources, so this stand-in holds no
/// text: it returns the id itself as text.
/// </summary>
public static class StringTable
{
	public static string GetString(int id)
	{
		return id.ToString(CultureInfo.InvariantCulture);
	}
}
