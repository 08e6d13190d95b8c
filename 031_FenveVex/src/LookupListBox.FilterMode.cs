public sealed partial class LookupListBox
{
    /// <summary>How IsChanged compares: not at all, the one selected id, or the whole id list.</summary>
    public enum FilterMode { None, Single, Multiple }
}
