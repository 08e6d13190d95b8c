/// <summary>
/// Dialog for one entry; its caller passes the record id and the copy flag through initialValues.
/// </summary>
public sealed class EntryEditDialog : OkCancelDialog
{
    public PropertyBag initialValues = new PropertyBag();

    public EntryEditDialog() : base("EntryEditDialog", true)
    {
    }
}
