/// <summary>
/// Exposes the constant -999999 through a single static method, NoValue.
/// </summary>
public sealed class SentinelValues
{
	public static long NoValue()
	{
		return -999999;
	}
}
