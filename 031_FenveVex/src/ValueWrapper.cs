using ExtControls;

/// <summary>
/// Shortcut that builds a ValueHolder around a value.
/// </summary>
public static class ValueWrapper
{
	/// <summary>
	/// Wraps value in a new DBIO.ValueHolder&lt;T&gt;.
	/// </summary>
	public static DBIO.ValueHolder<T> Wrap<T>(T value)
	{
		return new DBIO.ValueHolder<T>() { Value = value };
	}
}
