/// <summary>
/// Monitoring dialog opened for the selected row, whose id comes in through config; its caller
/// refreshes the grid whatever the result.
/// </summary>
public sealed class ImportProgressForm : OkCancelDialog
{
    public PropertyBag config = new PropertyBag();

    public ImportProgressForm() : base("ImportProgressForm", true)
    {
    }
}
