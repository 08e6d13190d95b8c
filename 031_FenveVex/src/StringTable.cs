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

	/// <summary>
	/// The name the structure-file classes (030_SnmpHarvester/src/SnmpHarvester, built here) use.
	/// </summary>
	public static string Get(int id)
	{
		return id.ToString(CultureInfo.InvariantCulture);
	}
}
