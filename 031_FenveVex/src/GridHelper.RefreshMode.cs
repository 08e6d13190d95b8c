public static partial class GridHelper
{
    /// <summary>
    /// How a table is reloaded: Deleted puts the selection on the row above the removed one.
    /// </summary>
    public enum RefreshMode
    {
        None,
        Deleted
    }
}
