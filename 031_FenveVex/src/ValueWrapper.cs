using ExtControls;

/// <summary>
/// Shortcut that builds an Outcome around a value.
/// </summary>
public static class ValueWrapper
{
	/// <summary>
	/// Wraps value in a new DBIO.Outcome&lt;T&gt;.
	/// </summary>
	public static DBIO.Outcome<T> Wrap<T>(T value)
	{
		return new DBIO.Outcome<T>() { Value = value };
	}
}
