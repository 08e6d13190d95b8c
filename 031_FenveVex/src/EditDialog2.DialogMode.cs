public sealed partial class EditDialog2
{
    /// <summary>Load lists the backup rows that Query returns; Apply writes the rows ticked in Grid.</summary>
    public enum DialogMode { Load, Apply }
}
