/// <summary>
/// Paints grid values as a number beside a proportional bar, keeps one table row in memory with
/// read, write and change-note logic, edits a stock operation in a dialog, and renders a tool strip
/// without a border. ActivityRecord reads each field by id with its own query and turns itself into
/// a name-value set for insert and update. After each successful write it adds a note carrying a
/// text report of the values. EditEntryForm needs its Values bag to hold the operation id before it
/// loads. It fills itself from that operation, and on save writes one or two operations back, then
/// reruns the ledger and movement recalculation for the chosen item.
/// </summary>
public sealed class PercentCell : System.Windows.Forms.DataGridViewTextBoxCell
{
  public PercentCell() {}

  protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, System.Windows.Forms.DataGridViewElementStates cellState, object value, object formattedValue, string errorText, System.Windows.Forms.DataGridViewCellStyle cellStyle, System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle, System.Windows.Forms.DataGridViewPaintParts paintParts)
  {
    // The base call gets an empty formatted value, so it paints background, border and selection
    // but no text; the number is drawn below instead, so it isn't shown twice.
    base.Paint (graphics, clipBounds, cellBounds, rowIndex, cellState, value, string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
    decimal percent;
    // Text that isn't a decimal becomes -1, which later skips the bar and draws the raw value
    // left-aligned instead of a rounded number.
    if (!StringUtils.IsDecimalText (ValueConverter.ToStringOrEmpty (value))) percent = decimal.MinusOne; else percent = System.Convert.ToDecimal (value);
    // Values above 100 are clamped, so the bar never overflows its outline and the label reads
    // 100. Negative values are left as they are.
    if (percent > new decimal (100 )) percent = new decimal (100 );
    MaxValueColumn column = (MaxValueColumn)this.OwningColumn;
    // The fill width is scaled against this fixed 100, not against the owning column's settings.
    long maxPercent = 100L;
    System.Drawing.Font font = column.InheritedStyle.Font;
    decimal rounded = System.Math.Round (percent, 0);
    string text = rounded.ToString ();
    System.Drawing.SizeF textSize = graphics.MeasureString (text, font);
    // X right-aligns the text 6 pixels from the cell's right edge. Y centres it vertically but is
    // relative to the cell, so cellBounds.Y is added wherever Y is used.
    System.Drawing.PointF textPosition = new System.Drawing.PointF (System.Convert.ToSingle (cellBounds.Right - 6 - textSize.Width ), (cellBounds.Height - textSize.Height ) / 2f - 1f);
    // The bar's room is the cell width minus 16 pixels of padding, minus the width of a measured
    // sample string that reserves space for the number.
    float available = cellBounds.Width - 4 - 12;
    System.Drawing.SizeF sampleSize = graphics.MeasureString (StringTable.GetString (-1790044942), font);
    float barWidth = available - sampleSize.Width;
    // Example: cell width 120 gives 104 available. With a sample width of 30 the bar is 74 wide,
    // and 50 percent fills 50 * 74 / 100 = 37 pixels.
    int fillWidth = ValueConverter.ToInt32 (System.Convert.ToDouble (percent ) * barWidth / maxPercent, 0 );
    System.Drawing.Brush brush;
    System.Drawing.Pen pen;
    System.Drawing.Rectangle bar;
    // A narrow cell (bar width zero or less) or a negative percent draws no bar at all.
    if (barWidth > 0f && percent >= decimal.Zero)
    {
      brush = System.Drawing.Brushes.DarkGreen;
      pen = System.Drawing.Pens.DarkGreen;
      bar = new System.Drawing.Rectangle (cellBounds.X + 6, ValueConverter.ToInt32 (cellBounds.Y + textPosition.Y + 2f, 0 ), ValueConverter.ToInt32 (barWidth, 0 ), ValueConverter.ToInt32 (textSize.Height, 0 ) - 3);
      graphics.DrawRectangle (pen, bar);
      // The outline is always drawn once the bar fits. The fill reuses the outline rectangle with
      // only its width changed, so it shares the same top, left and height.
      if (barWidth > 2f )
      {
        bar.Width = fillWidth;
        graphics.FillRectangle (brush, bar);
      }
    }

    System.Drawing.Color foreColor = column.InheritedStyle.ForeColor;
    // Selected cells switch to the selection fore color so the number stays readable on the
    // highlight.
    if ((cellState & System.Windows.Forms.DataGridViewElementStates.Selected ) == System.Windows.Forms.DataGridViewElementStates.Selected ) foreColor = column.InheritedStyle.SelectionForeColor;
    using (System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush (foreColor ))
    {
      // Valid percents draw the rounded number at the right. Any value below zero, including the
      // -1 for non-decimal text, shows the original value at the bar's left position.
      if (percent >= decimal.Zero) graphics.DrawString (text, font, textBrush, textPosition.X, cellBounds.Y + textPosition.Y); else graphics.DrawString (ValueConverter.ToStringOrEmpty (value), font, textBrush, (float)(cellBounds.X + 6), cellBounds.Y + textPosition.Y);
    }
  }
}

public sealed class ActivityRecord
{
  public long RecordId;
  public string Number;
  public string Title;
  public string Label;
  public string Summary;
  public string Description;
  public string Owner;
  public string Location;
  public string Notes;
  public string Reference;
  public long Timestamp;
  public long Amount;
  public string Category;

  public ActivityRecord()
  {
    // RecordId starts at the unset sentinel, which Save checks to decide whether to assign a new
    // id. Text fields start empty rather than null.
    RecordId = Sentinels.GetUnsetValue ();
    Number = string.Empty;
    Label = string.Empty;
    Title = string.Empty;
    Summary = string.Empty;
    Category = string.Empty;
    Amount = 0L;
    Timestamp = 0L;
    Description = string.Empty;
    Owner = string.Empty;
    Location = string.Empty;
    Notes = string.Empty;
    Reference = string.Empty;
  }

  /// <summary>
  /// Each field is fetched by id with a separate query, and the instance is returned so a new
  /// record can be loaded in one expression.
  /// </summary>
  public ActivityRecord Load(long id)
  {
    RecordId = (int)id;
    Number = LoadNumber (RecordId);
    Label = LoadTitle (RecordId);
    Title = LoadLabel (RecordId);
    Summary = LoadSummary (RecordId);
    Category = LoadCategory (RecordId);
    Amount = LoadAmount (RecordId);
    Timestamp = LoadTimestamp (RecordId);
    Description = LoadDescription (RecordId);
    Owner = LoadOwner (RecordId);
    Location = LoadLocation (RecordId);
    Notes = LoadNotes (RecordId);
    Reference = LoadReference (RecordId);
    return this;
  }

  /// <summary>
  /// The keys here are the same column names the Load methods read. The first key is also the key
  /// column that Update and the loaders match on, so the set written back lines up with what is
  /// read.
  /// </summary>
  public PropertyBag ToValueSet()
  {
    PropertyBag values = new PropertyBag ();
    values.Set (StringTable.GetString (-1790399220), RecordId);
    values.Set (StringTable.GetString (-1790267501), Number);
    values.Set (StringTable.GetString (-1790267421), Label);
    values.Set (StringTable.GetString (-1790267406), Title);
    values.Set (StringTable.GetString (-1790373572), Summary);
    values.Set (StringTable.GetString (-1790397200), Category);
    values.Set (StringTable.GetString (-1790379693), Amount);
    values.Set (StringTable.GetString (-1790379712), Timestamp);
    values.Set (StringTable.GetString (-1790360668), Description);
    values.Set (StringTable.GetString (-1790267451), Owner);
    values.Set (StringTable.GetString (-1790267439), Location);
    values.Set (StringTable.GetString (-1790267429), Notes);
    values.Set (StringTable.GetString (-1790271327), Reference);
    return values;
  }

  /// <summary>
  /// For a new record, each field is written as a single labelled line. Otherwise the stored row is
  /// loaded fresh and each line shows the in-memory value against the stored one. Amount and
  /// Timestamp are shown through their lookup names rather than as raw numbers.
  /// </summary>
  public string BuildReport(bool isNew)
  {
    System.Text.StringBuilder report = new System.Text.StringBuilder ();
    if (isNew)
    {
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790267608), Title));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790267585), Number));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790267638), Label));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790357825), ProfileRecord2.GetTitle (Amount )));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790267549), Product2.GetName (Timestamp )));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790361248), Description));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790267451), Owner));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790267526), Location));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790267573), Notes));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790267736), Reference));
      report.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790365255), Category));
    }
    else
    {
      // Reading the stored copy must happen before the row is overwritten or removed, which is why
      // Update and Delete build the report first.
      ActivityRecord stored = new ActivityRecord ();
      stored.Load (RecordId );
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790267608), Title, stored.Title ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790267585), Number, stored.Number ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790267638), Label, stored.Label ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790357825), ProfileRecord2.GetTitle (Amount ), ProfileRecord2.GetTitle (stored.Amount ) ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790267549), Product2.GetName (Timestamp ), Product2.GetName (stored.Timestamp ) ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790361248), Description, stored.Description ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790267451), Owner, stored.Owner ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790267526), Location, stored.Location ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790267573), Notes, stored.Notes ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790267736), Reference, stored.Reference ));
      report.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790365255), Category, stored.Category ));
    }

    return report.ToString ();
  }

  public bool Save()
  {
    // A record still holding the unset sentinel gets a fresh id here, so a new record must be
    // saved through this method before Update or Delete can address it.
    if (RecordId == Sentinels.GetUnsetValue ()) RecordId = NextRecordId ();
    // The value set is built after the id is assigned, so the inserted row carries the new id.
    PropertyBag values = ToValueSet ();
    bool saved = ExtControls.DBIO.InsertRecord (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), values, true );
    // The change note is written only when the insert reports success, and it uses the full
    // new-record report.
    if (saved) new DatabaseRecord (DatabaseRecord.RecordKind.Activity, DatabaseRecord.RecordCategory.Added ).InsertNote (StringTable.GetString (-1790267713) + BuildReport (true));
    return saved;
  }

  public int Update()
  {
    // The report is built before the update; afterwards the stored row would match memory and
    // every field would look unchanged.
    string report = BuildReport (false);
    int affected = (int)ExtControls.DBIO.UpdateRecordByKey (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), ToValueSet (), StringTable.GetString (-1790399220), true );
    // No note is added when zero rows were affected, for example when the key no longer exists.
    if (affected > 0) new DatabaseRecord (DatabaseRecord.RecordKind.Activity, DatabaseRecord.RecordCategory.Changed ).InsertNote (StringTable.GetString (-1790267858) + report);
    return affected;
  }

  public bool Delete(bool force)
  {
    // The stored values are captured before the row is removed; once it is gone, they could no
    // longer be read for the note.
    string report = BuildReport (false);
    // The force flag is passed straight through to the shared delete routine. The note depends
    // only on the boolean it returns.
    bool deleted = EntityEditor.DeleteRecordCore (ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), RecordId, false, force);
    if (deleted) new DatabaseRecord (DatabaseRecord.RecordKind.Activity, DatabaseRecord.RecordCategory.Deleted ).InsertNote (StringTable.GetString (-1790269023) + report);
    return deleted;
  }

  public string ComposeName()
  {
    return StringUtils.BuildCodeName (Title, Number, Label);
  }

  public string GetLabel()
  {
    // The lookup runs against a different table, using this record's Timestamp as the key value.
    return ExtControls.DBIO.GetStringField (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392443), Timestamp, StringTable.GetString (-1790399734), StringTable.GetString (-1790399220) );
  }

  /// <summary>
  /// Summary is rebuilt from Title, Number and Label, then written through Update. Because of that,
  /// a refresh also logs a change note if any row was affected.
  /// </summary>
  public void Refresh()
  {
    Summary = ComposeName ();
    Update ();
  }

  public static string LoadCategory(long id)
  {
    // The loaders read in cached mode, keyed on the same key column used by Update. The result is
    // turned into text, so these return strings whatever the column type.
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790397200), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static string LoadNumber(long id)
  {
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790267501), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static string LoadTitle(long id)
  {
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790267421), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static string LoadLabel(long id)
  {
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790267406), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static string LoadSummary(long id)
  {
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790373572), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static string LoadDescription(long id)
  {
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790360668), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static string LoadOwner(long id)
  {
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790267451), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static string LoadLocation(long id)
  {
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790267439), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static string LoadNotes(long id)
  {
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790267429), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static string LoadReference(long id)
  {
    return ExtControls.DBIO.ExecuteAggregate (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790271327), StringTable.GetString (-1790399220), ReadMode.Cached, true ).ToString();
  }

  public static long LoadAmount(long id)
  {
    // Amount and Timestamp are read as longs, matching the long fields they fill in Load.
    return ExtControls.DBIO.GetLongField (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790379693), StringTable.GetString (-1790399220));
  }

  public static long LoadTimestamp(long id)
  {
    return ExtControls.DBIO.GetLongField (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), id, StringTable.GetString (-1790379712), StringTable.GetString (-1790399220));
  }

  public static int NextRowNumber()
  {
    return (int)ExtControls.DBIO.GetNextOrderValue (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), StringTable.GetString (-1790399220), string.Empty);
  }

  public static int NextBatchId()
  {
    return (int)ExtControls.DBIO.GetPreviousOrderValue (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), StringTable.GetString (-1790399220), string.Empty );
  }

  public static int NextRecordId()
  {
    // Save uses this value as the id for a record still holding the unset sentinel. The result is
    // narrowed to int.
    return (int)ExtControls.DBIO.ComputeMoveStep (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), StringTable.GetString (-1790399220), string.Empty );
  }

  public static int NextIdDefault()
  {
    // An empty filter counts every row in the table.
    return CountRows (string.Empty );
  }

  public static int CountRows(string filter)
  {
    return (int)ExtControls.DBIO.CountRecords (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), filter, true );
  }

  public static bool Exists(string first, string second, string third, long firstId, long secondId)
  {
    // The three text values pass through the escape helper before being spliced into the filter.
    // The two ids are appended as plain numbers. Any matching row makes the result true.
    return ExtControls.DBIO.CountRecords (ref ExtControls.DBIO.MainConnection, StringTable.GetString (-1790392417), StringTable.GetString (-1790268980) + TemplateText.EscapeSpecialCharacters (first) + StringTable.GetString (-1790269148) + TemplateText.EscapeSpecialCharacters (second) + StringTable.GetString (-1790269181) + TemplateText.EscapeSpecialCharacters (third) + StringTable.GetString (-1790269087) + firstId.ToString () + StringTable.GetString (-1790269070) + secondId.ToString (), true ) > 0L;
  }
}

public sealed class EditEntryForm : PersistentForm
{
  /// <summary>
  /// Stays false until the item list is bound. This keeps search-box text changes during form setup
  /// from reloading a list that doesn't exist yet.
  /// </summary>
  private bool loaded;
  private long operationId = 0L;
  /// <summary>
  /// Holds the operation's target object, which preselects the item in the list when the dialog
  /// opens.
  /// </summary>
  private long targetObjectId = 0L;
  /// <summary>
  /// Zero or less means the operation has no linked batch operation. Above zero, the end date and a
  /// second save are enabled.
  /// </summary>
  private long batchId = 0L;
  private long repairId = 0L;
  /// <summary>
  /// The caller fills this before showing the dialog. LoadParameters reads the operation id from it
  /// and defaults to 0 when it is missing or not a number.
  /// </summary>
  public PropertyBag Values = new PropertyBag ();
  internal System.Windows.Forms.Label HeaderLabel;
  internal ValidatedTextBox2 NotesBox;
  internal System.Windows.Forms.Label NotesTitleLabel;
  internal ItemSummaryControl SummaryLabel;
  internal System.Windows.Forms.GroupBox SelectionGroup;
  internal System.Windows.Forms.Button PickButton;
  internal System.Windows.Forms.Label ItemLabel;
  internal SelectionComboBox ItemCombo;
  internal ValidatedTextBox2 SearchBox;
  internal System.Windows.Forms.Label NoteLabel;
  internal System.Windows.Forms.Button SaveButton;
  internal System.Windows.Forms.Label PeriodLabel;
  internal System.Windows.Forms.DateTimePicker EndPicker;
  internal System.Windows.Forms.DateTimePicker StartPicker;
  /// <summary>
  /// Hides the inherited CancelButton property. InitializeComponent assigns the button to
  /// base.CancelButton so Escape still closes the dialog.
  /// </summary>
  internal new System.Windows.Forms.Button CancelButton;
  private System.ComponentModel.IContainer components = null;

  public EditEntryForm()
  {
    InitializeComponent ();
    AttachState (ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv );
  }

  private void LoadParameters()
  {
    // repairId depends on operationId, and the item filter depends on repairId, so these three
    // steps must run in this order.
    operationId = ValueConverter.ToInt64 (Values.Get (StringTable.GetString (-1790397433) ), 0L );
    repairId = StockOperation.GetRepairId (operationId );
    ItemCombo.Bind (ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter (StringTable.GetString (-1790286443) + repairId.ToString () + StringTable.GetString (-1790178367), StringTable.GetString (-1790256520), StringTable.GetString (-1790301210), AppSettings2.AppContext ), true, true, true, StringTable.GetString (-1790395236), StringTable.GetString (-1790399220) );
    loaded = true;
  }

  private void ShowOperation()
  {
    // Needs operationId and repairId from LoadParameters, which the Load handler runs first.
    StockOperation operation = new StockOperation ().LoadById (operationId );
    StartPicker.Value = operation.Date;
    batchId = operation.Batch;
    EndPicker.Visible = false;
    PeriodLabel.Visible = false;
    if (batchId > 0L)
    {
      EndPicker.Value = StockOperation.GetDate (batchId );
      EndPicker.Visible = true;
      PeriodLabel.Visible = true;
    }

    SummaryLabel.ShowRecord ((int)repairId );
    // The form widens to fit the summary with a 33-pixel margin. For example, a summary 600 wide
    // makes the form 633, still under the 800 maximum size.
    if (SummaryLabel.Width > this.Width - 33 ) this.Width = SummaryLabel.Width + 33;
    targetObjectId = operation.ToObjectId;
    NotesBox.ResetValue (operation.Comment );
    // When this check fails, the Save button is disabled and the dialog can only be viewed.
    if (!MovementReports.IsOpen (-5L )) SaveButton.Enabled = false;
    ItemCombo.SetCurrentKey (targetObjectId );
  }

  private void SearchBox_TextChanged(object sender, System.EventArgs args)
  {
    if (!loaded) return;
    string filter = string.Empty;
    // An empty search box leaves the filter empty, which reloads the full list.
    if (SearchBox.Text.Length > 0) filter = TemplateText.BuildLinkGrid (SearchBox.Text, StringTable.GetString (-1790304926), StringTable.GetString (-1790397364), 0L );
    // The drop-down is closed before reloading so the list isn't replaced while open. It reopens
    // only when the change came from the search box itself.
    ItemCombo.DroppedDown = false;
    ItemCombo.LoadItems (filter, false, StringTable.GetString (-1790395236) );
    ItemCombo.ShowDropDown (sender == SearchBox );
    if (ItemCombo.Items.Count > 0 && sender is ValidatedTextBox2) ((ValidatedTextBox2)sender).Cursor = System.Windows.Forms.Cursors.Default;
  }

  private void SaveButton_Click(object sender, System.EventArgs args)
  {
    // The shortcut handler also calls this method, bypassing the button, so the open check and the
    // Enabled state are tested again here.
    if (!MovementReports.IsOpen (-5L ) || !SaveButton.Enabled) return;
    if (!ItemCombo.ValidateSelection ()) return;
    if (!MovementReports.ValidateDigitCode (ref ExtControls.DBIO.MainConnection, repairId, StartPicker.Value, (int)StockOperation.GetOperationType (operationId ), operationId, true )) return;
    if (batchId > 0L)
    {
      // The end date must be strictly later than the start date; equal dates are rejected with a
      // message.
      if (EndPicker.Value <= StartPicker.Value)
      {
        MessageService.ShowInfo (StringTable.GetString (-1790178499) );
        return;
      }

      if (!MovementReports.ValidateDigitCode (ref ExtControls.DBIO.MainConnection, repairId, EndPicker.Value, (int)StockOperation.GetOperationType (batchId ), batchId, true )) return;
    }

    // The operation is reloaded rather than reused from ShowOperation, so only date, target and
    // comment change. All other stored fields are saved as they are in the database.
    StockOperation operation = new StockOperation ().LoadById (operationId );
    operation.Date = StartPicker.Value;
    operation.ToObjectId = ItemCombo.GetSelectedKey ();
    operation.Comment = NotesBox.Text;
    operation.Save ();
    if (batchId > 0L)
    {
      operation = new StockOperation ().LoadById (batchId );
      operation.Date = EndPicker.Value;
      // The linked operation takes the same selected item as its source, which keeps both halves
      // pointing at one object.
      operation.FromObjectId = ItemCombo.GetSelectedKey ();
      operation.Save ();
    }

    // Ledger processing and movement recalculation run only after both saves, so they see the
    // updated dates and item.
    Ledger.ProcessSlot (ref ExtControls.DBIO.MainConnection, repairId );
    MovementReports.RecalculateMovements (ref ExtControls.DBIO.MainConnection, ItemCombo.GetSelectedKey () );
    DialogResult = System.Windows.Forms.DialogResult.OK;
    Close ();
  }

  private void PickButton_Click(object sender, System.EventArgs args)
  {
    // The combo is passed by reference so the editor can change or reload its selection.
    EntityEditor.EditEntityForGrid (EntityEditor.EntityKind.Модель_оборудования, ref ItemCombo );
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose ();
    }
    base.Dispose (disposing);
  }

  /// <summary>
  /// The Load handler positions the form at the mouse, then runs LoadParameters before
  /// ShowOperation, which depends on its ids. The registered shortcut routes to SaveButton_Click
  /// with all of its checks. The maximum size caps how far ShowOperation can widen the form.
  /// </summary>
  private void InitializeComponent()
  {
    components = new System.ComponentModel.Container ();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof (EditEntryForm ));
    HeaderLabel = new System.Windows.Forms.Label ();
    NotesBox = new ValidatedTextBox2 (components);
    NotesTitleLabel = new System.Windows.Forms.Label ();
    SummaryLabel = new ItemSummaryControl ();
    SelectionGroup = new System.Windows.Forms.GroupBox ();
    PickButton = new System.Windows.Forms.Button ();
    ItemLabel = new System.Windows.Forms.Label ();
    ItemCombo = new SelectionComboBox (components);
    SearchBox = new ValidatedTextBox2 (components);
    NoteLabel = new System.Windows.Forms.Label ();
    SaveButton = new System.Windows.Forms.Button ();
    PeriodLabel = new System.Windows.Forms.Label ();
    EndPicker = new System.Windows.Forms.DateTimePicker ();
    StartPicker = new System.Windows.Forms.DateTimePicker ();
    CancelButton = new System.Windows.Forms.Button ();
    SelectionGroup.SuspendLayout ();
    this.SuspendLayout ();
    HeaderLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    HeaderLabel.AutoSize = true;
    HeaderLabel.Location = new System.Drawing.Point (102, 20);
    HeaderLabel.Name = StringTable.GetString (-1790274876);
    HeaderLabel.Size = new System.Drawing.Size (90, 15);
    HeaderLabel.TabIndex = 2;
    HeaderLabel.Text = StringTable.GetString (-1790268839);
    NotesBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    NotesBox.SetDataType(ValidatedTextBox2.InputKind.Any );
    NotesBox.SetInitialText (null);
    NotesBox.SetForceHidden (false );
    NotesBox.Location = new System.Drawing.Point (13, 194);
    NotesBox.Multiline = true;
    NotesBox.Name = StringTable.GetString (-1790274833);
    NotesBox.SetDataKey (string.Empty);
    NotesBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    NotesBox.Size = new System.Drawing.Size (507, 104);
    NotesBox.TabIndex = 15;
    NotesTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    NotesTitleLabel.AutoSize = true;
    NotesTitleLabel.Font = new System.Drawing.Font (StringTable.GetString (-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
    NotesTitleLabel.Location = new System.Drawing.Point (12, 177);
    NotesTitleLabel.Name = StringTable.GetString (-1790304407);
    NotesTitleLabel.Size = new System.Drawing.Size (80, 15);
    NotesTitleLabel.TabIndex = 13;
    NotesTitleLabel.Text = StringTable.GetString (-1790365255);
    SummaryLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    SummaryLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    SummaryLabel.Font = new System.Drawing.Font (StringTable.GetString (-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
    SummaryLabel.SetDescriptionValue (StringTable.GetString (-1790408340) );
    SummaryLabel.SetTitleValue (StringTable.GetString (-1790408489) );
    SummaryLabel.SetTitleCaption (StringTable.GetString (-1790304393) );
    SummaryLabel.Location = new System.Drawing.Point (13, 10);
    SummaryLabel.Name = StringTable.GetString (-1790304590);
    SummaryLabel.SetCodeValue (StringTable.GetString (-1790408360) );
    SummaryLabel.Size = new System.Drawing.Size (507, 74);
    SummaryLabel.TabIndex = 11;
    SelectionGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    SelectionGroup.Controls.Add (HeaderLabel);
    SelectionGroup.Controls.Add (PickButton);
    SelectionGroup.Controls.Add (ItemLabel);
    SelectionGroup.Controls.Add (ItemCombo);
    SelectionGroup.Controls.Add (SearchBox);
    SelectionGroup.Location = new System.Drawing.Point (13, 95);
    SelectionGroup.Name = StringTable.GetString (-1790304707);
    SelectionGroup.Size = new System.Drawing.Size (507, 66);
    SelectionGroup.TabIndex = 12;
    SelectionGroup.TabStop = false;
    SelectionGroup.Text = StringTable.GetString (-1790268839);
    PickButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    PickButton.Font = new System.Drawing.Font (StringTable.GetString (-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
    PickButton.Image = LocalizedResources.GetBitmap133 ();
    PickButton.Location = new System.Drawing.Point (475, 36);
    PickButton.Name = StringTable.GetString (-1790310248);
    PickButton.Size = new System.Drawing.Size (24, 24);
    PickButton.TabIndex = 4;
    PickButton.Click += new System.EventHandler (PickButton_Click );
    ItemLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    ItemLabel.AutoSize = true;
    ItemLabel.Location = new System.Drawing.Point (7, 20);
    ItemLabel.Name = StringTable.GetString (-1790303628);
    ItemLabel.Size = new System.Drawing.Size (52, 15);
    ItemLabel.TabIndex = 0;
    ItemLabel.Text = StringTable.GetString (-1790303731);
    ItemCombo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    ItemCombo.BackColor = System.Drawing.Color.White;
    ItemCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
    ItemCombo.DropDownWidth = 367;
    ItemCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    ItemCombo.Font = new System.Drawing.Font (StringTable.GetString (-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
    ItemCombo.SetRequiredFlag (false );
    ItemCombo.Location = new System.Drawing.Point (105, 37);
    ItemCombo.Margin = new System.Windows.Forms.Padding (0);
    ItemCombo.MaxDropDownItems = 12;
    ItemCombo.Name = StringTable.GetString (-1790310269);
    ItemCombo.Size = new System.Drawing.Size (367, 22);
    ItemCombo.TabIndex = 3;
    SearchBox.AcceptsReturn = true;
    SearchBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    SearchBox.SetDataType(ValidatedTextBox2.InputKind.Any );
    SearchBox.SetInitialText (null);
    SearchBox.SetForceHidden (false );
    SearchBox.Location = new System.Drawing.Point (6, 39);
    SearchBox.MaxLength = 50;
    SearchBox.Name = StringTable.GetString (-1790310231);
    SearchBox.SetDataKey (string.Empty);
    SearchBox.Size = new System.Drawing.Size (93, 21);
    SearchBox.TabIndex = 1;
    SearchBox.TextChanged += new System.EventHandler (SearchBox_TextChanged );
    NoteLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    NoteLabel.AutoSize = true;
    NoteLabel.Location = new System.Drawing.Point (11, 311);
    NoteLabel.Name = StringTable.GetString (-1790300814);
    NoteLabel.Size = new System.Drawing.Size (78, 15);
    NoteLabel.TabIndex = 16;
    NoteLabel.Text = StringTable.GetString (-1790178586);
    SaveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    SaveButton.Location = new System.Drawing.Point (354, 324);
    SaveButton.Name = StringTable.GetString (-1790274861);
    SaveButton.Size = new System.Drawing.Size (80, 25);
    SaveButton.TabIndex = 20;
    SaveButton.Text = StringTable.GetString (-1790275037);
    SaveButton.Click += new System.EventHandler (SaveButton_Click );
    PeriodLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    PeriodLabel.AutoSize = true;
    PeriodLabel.Location = new System.Drawing.Point (119, 311);
    PeriodLabel.Name = StringTable.GetString (-1790178619);
    PeriodLabel.Size = new System.Drawing.Size (98, 15);
    PeriodLabel.TabIndex = 18;
    PeriodLabel.Text = StringTable.GetString (-1790357781);
    EndPicker.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    EndPicker.CalendarFont = new System.Drawing.Font (StringTable.GetString (-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
    EndPicker.CustomFormat = StringTable.GetString (-1790341502);
    EndPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
    EndPicker.Location = new System.Drawing.Point (118, 328);
    EndPicker.Name = StringTable.GetString (-1790178595);
    EndPicker.Size = new System.Drawing.Size (99, 21);
    EndPicker.TabIndex = 19;
    StartPicker.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    StartPicker.CalendarFont = new System.Drawing.Font (StringTable.GetString (-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
    StartPicker.CustomFormat = StringTable.GetString (-1790341502);
    StartPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
    StartPicker.Location = new System.Drawing.Point (13, 328);
    StartPicker.Name = StringTable.GetString (-1790178770);
    StartPicker.Size = new System.Drawing.Size (99, 21);
    StartPicker.TabIndex = 17;
    CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    CancelButton.Location = new System.Drawing.Point (440, 324);
    CancelButton.Name = StringTable.GetString (-1790274567);
    CancelButton.Size = new System.Drawing.Size (80, 25);
    CancelButton.TabIndex = 21;
    CancelButton.Text = StringTable.GetString (-1790274611);
    this.AutoScaleDimensions = new System.Drawing.SizeF (7f, 15f);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    base.CancelButton = CancelButton;
    this.ClientSize = new System.Drawing.Size (531, 362);
    this.Controls.Add (NotesBox);
    this.Controls.Add (NotesTitleLabel);
    this.Controls.Add (SummaryLabel);
    this.Controls.Add (SelectionGroup);
    this.Controls.Add (NoteLabel);
    this.Controls.Add (SaveButton);
    this.Controls.Add (PeriodLabel);
    this.Controls.Add (EndPicker);
    this.Controls.Add (StartPicker);
    this.Controls.Add (CancelButton);
    this.Font = new System.Drawing.Font (StringTable.GetString (-1790406819), 9f);
    this.Icon = (System.Drawing.Icon)resources.GetObject (StringTable.GetString (-1790272085) );
    this.MaximizeBox = false;
    this.MaximumSize = new System.Drawing.Size (800, 396);
    this.MinimizeBox = false;
    this.MinimumSize = new System.Drawing.Size (539, 396);
    this.Name = StringTable.GetString (-1790178811);
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
    this.Text = StringTable.GetString (-1790178794);
    this.Load += new System.EventHandler ((object sender, System.EventArgs args) => {Location = ControlHelpers.GetFormPosition ( this, System.Windows.Forms.Control.MousePosition);LoadParameters();ShowOperation(); } );
    AddShortcutPressed (new PersistentForm.ShortcutPressedHandler (SaveButton_Click ));
    SelectionGroup.ResumeLayout (false );
    SelectionGroup.PerformLayout ();
    this.ResumeLayout (false );
    this.PerformLayout ();
  }
}

/// <summary>
/// Inherits all system tool strip drawing except the border, which the empty override leaves
/// unpainted.
/// </summary>
public sealed class BlankToolStripRenderer : System.Windows.Forms.ToolStripSystemRenderer
{
  public BlankToolStripRenderer() {}

  protected override void OnRenderToolStripBorder(System.Windows.Forms.ToolStripRenderEventArgs e) {}
}
