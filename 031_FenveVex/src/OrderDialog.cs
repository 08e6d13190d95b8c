/// <summary>
/// Order dialog (Record2 rows); its callers pass the record id and copy flag, or the id of the
/// linked table, through tee.
/// </summary>
public sealed class OrderDialog : OkCancelDialog
{
    public PropertyBag tee = new PropertyBag();

    public OrderDialog() : base("OrderDialog", true)
    {
    }
}
