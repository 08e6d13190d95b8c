/// <summary>
/// Discard accepts a value of any type and does nothing with it.
/// </summary>
public static class Placeholders
{
    public static void Discard<T>(T  sVar)
    {
    }
}
