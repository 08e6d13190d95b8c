/// <summary>
/// Dialog that opens a repair for one piece moved out of stock. Its callers pass the equipment,
/// storage, date and source object through rig and read the repair id from rif after OK. How the
/// repair is written stands nowhere in the sources, so the dialog offers no OK: an OK with rif 0
/// would make the caller record a movement into repair 0.
/// </summary>
public sealed class EntryDialog2 : OkCancelDialog
{
    public PropertyBag rig = new PropertyBag();
    public long rif;

    public EntryDialog2() : base("EntryDialog2", false)
    {
    }
}
