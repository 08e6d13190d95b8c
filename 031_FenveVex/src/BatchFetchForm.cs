/// <summary>
/// Monitoring dialog opened with no values; its caller refreshes the grid on OK.
/// </summary>
public sealed class BatchFetchForm : OkCancelDialog
{
    public BatchFetchForm() : base("BatchFetchForm", true)
    {
    }
}
