public static class Helpers
{
    /// <summary>
    /// Discards a value on purpose, for example to silence unused-result warnings.
    /// </summary>
    public static void Ignore<T>(T value)
    {
    }
}
