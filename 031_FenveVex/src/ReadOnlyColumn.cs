/*
 * A grid column whose cells are StatusIconCell instances and which users cannot edit.
 */
using System.Windows.Forms;

public sealed class ReadOnlyColumn: DataGridViewColumn {
    public ReadOnlyColumn () {
      CellTemplate = new StatusIconCell ();
      ReadOnly = true;
    }
}
