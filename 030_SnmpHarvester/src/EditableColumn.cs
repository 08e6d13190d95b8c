using System.Windows.Forms;

public sealed class EditableColumn : DataGridViewColumn
{
    public EditableColumn()
    {
        CellTemplate = new IconTextCell();
        // The column is read-only despite its name, so cells are not edited in place.
        this.ReadOnly = true;
    }
}
