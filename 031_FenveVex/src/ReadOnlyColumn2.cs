//========================================
// DataGridViewColumn
//========================================
public sealed class ReadOnlyColumn2:System.Windows.Forms.DataGridViewColumn
{
    public ReadOnlyColumn2()
        : base()
    {
        // New rows clone this ColorSwatchCell template, and ReadOnly stops users from editing
        // those cells.
        CellTemplate=new ColorSwatchCell();
        ReadOnly=true;
    }
}
