/*
 * Shows a read-only grid of rows for one record and marks whether consecutive rows chain together.
 * LoadForm reads the id from Config, shows the summary panel, fills pageGrid from two queries,
 * then runs CheckSequence over the result. FillGrid clears the grid first, so a repeated load
 * rebuilds it instead of duplicating rows.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;

public sealed partial class PageListForm : PersistentForm {
  private bool loaded;
  private long recordId;
  private long displayId;
  public PropertyBag Config = new PropertyBag();

  public PageListForm() {
    InitializeComponent();
  }
  
  /// <summary>
  /// Can run twice per opening, because both the form's Load event and filterPanel's Load event
  /// call it.
  /// </summary>
  private void LoadForm(object e, EventArgs f) {
    this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
    ReadParameters();
    ShowRecord();
    if (loaded)
      CheckSequence(recordId, ref pageGrid);
  }
  
  private void ReadParameters() {
    recordId = ValueConverter.ToInt64(Config.TryGet(StringTable.GetString(-1790397433)), 0L);
    displayId = recordId;
  }

  private void ShowRecord() {
    filterPanel.ShowRecord((int)displayId);
    // Keeps a 33-pixel margin beside the panel: an 800-wide panel on a 792-wide form exceeds 759,
    // so the form grows to 833.
    if (filterPanel.Width > this.Width - 33)
      this.Width = filterPanel.Width + 33;
    FillGrid();
    loaded = true;
  }
  
  private void FillGrid() {
    this.pageGrid.Rows.Clear();
    DbCommand f;
    // The first query text depends on whether the main connection is PostgreSQL; in both cases
    // recordId is appended to the end.
    if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.PostgreSql)
      f = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790175319) + recordId.ToString(), ref ExtControls.DBIO.MainConnection, true);
    else
      f = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790175500) + recordId.ToString(), ref ExtControls.DBIO.MainConnection, true);
    DbDataReader v;
    try {
      v = DatabaseHelper.ExecuteReader(f);
    } catch (Exception ex) {
      // A failed query is reported and the method stops, leaving in the grid any rows already
      // added.
      ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
      return;
    }
    // Rows from the first query get 0 as the hidden key and a fixed title string; status, sequence
    // and date come from the reader.
    while (v.Read()) {
      pageGrid.RowCount++;
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = 0;
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790177023)].Value = v[StringTable.GetString(-1790238342)];
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790177007)].Value = v[StringTable.GetString(-1790303807)];
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790379590)].Value = v[StringTable.GetString(-1790350414)];
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790176993)].Value = StringTable.GetString(-1790176914);
      pageGrid.Rows[pageGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.Plain;
    }
    v.Close();
    string id = StringTable.GetString(-1790176945) + this.recordId.ToString() + StringTable.GetString(-1790174092);
    string @if = StringTable.GetString(-1790173276) + this.recordId.ToString() + StringTable.GetString(-1790174092);
    string @in = StringTable.GetString(-1790174660) + this.recordId.ToString() + StringTable.GetString(-1790174092);
    // Chooses one of three query texts by provider kind; all three share the same suffix after
    // recordId.
    string @is = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, id, @if, @in);
    f = ExtControls.DBIO.CreateCommand(@is, ref ExtControls.DBIO.MainConnection, true);
    try {
      v = DatabaseHelper.ExecuteReader(f);
    } catch (Exception ex) {
      ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
      return;
    }

    // These rows are appended after the first query's rows, so the first set always comes first in
    // the grid.
    while (v.Read()) {
      pageGrid.RowCount++;
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = v[StringTable.GetString(-1790399220)];
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790177023)].Value = v[StringTable.GetString(-1790177023)];
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790177007)].Value = v[StringTable.GetString(-1790156644)];
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790379590)].Value = v[StringTable.GetString(-1790379590)];
      pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790176993)].Value = v[StringTable.GetString(-1790176993)];
      pageGrid.Rows[pageGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.Plain;
    }
    v.Close();
  }

  private bool CheckSequence(long e, ref DataGridView f) {
    int v = 1;
    // Starts at 1 because each row is compared with the one before it; row 0 is never flagged, and
    // with one row or none the loop does nothing.
    for (; v <= f.RowCount - 1; v += 1) {
      // A row counts as linked when its status text equals the previous row's sequence text; for
      // example, a previous sequence of 7 and a status of 7 gives the success tint.
      if (ValueConverter.ToStringOrEmpty(f.Rows[v].Cells[StringTable.GetString(-1790177023)].Value) == ValueConverter.ToStringOrEmpty(f.Rows[v-1].Cells[StringTable.GetString(-1790177007)].Value)) {
        f.Rows[v].DefaultCellStyle.BackColor = Palette.SuccessTint;
        f.Rows[v].Cells[StringTable.GetString(-1790156562)].Value = StringTable.GetString(-1790275037);
      } else {
        f.Rows[v].DefaultCellStyle.BackColor = Palette.ErrorTint;
        f.Rows[v].Cells[StringTable.GetString(-1790156562)].Value = StringTable.GetString(-1790156547);
      }
    }
    // Returns true whatever the comparisons found.
    return true;
  }
}
