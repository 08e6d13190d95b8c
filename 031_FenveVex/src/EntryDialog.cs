/// <summary>
/// Materials receipt dialog (OperationType.Income, EntityKind receipt). Its callers pass the record id,
/// the edit flag or the id of the linked table through Parameters and refresh their grid on OK.
/// </summary>
public sealed class EntryDialog : OkCancelDialog
{
    public PropertyBag Parameters = new PropertyBag();

    public EntryDialog() : base("EntryDialog", true)
    {
    }
}
