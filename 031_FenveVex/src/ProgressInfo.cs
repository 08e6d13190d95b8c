/// <summary>
/// Event data carrying two integers that are set once by the constructor and returned unchanged by
/// the two getters.
/// </summary>
public sealed class ProgressInfo : System.EventArgs
{
    private readonly int firstValue = 0;
    private readonly int secondValue = 0;

    public ProgressInfo(int first, int second)
    {
        firstValue = first;
        secondValue = second;
    }

    public int GetFirstValue()
    {
        return firstValue;
    }

    public int GetSecondValue()
    {
        return secondValue;
    }
}
