/*
 * Host contract pairing get and set access to a table control and its rows with a context-menu
 * lookup by string.
 */
using System.Windows.Forms;

public interface IMenuHost
{
    ExtControls.TableControl GetTable();
    void SetTable(ExtControls.TableControl source_import);

    TableRow[] GetRows();
    void SetRows(TableRow[] source_column_info_array);

    ContextMenuStrip GetContextMenu(string sReadFileName);
}
