/*
 * A dialog that lists records for a receipt number read from Session, narrows the list as the user
 * types a filter, and links the chosen row to that receipt. Load reads the number, builds the base
 * select text and copies it to the working text, then showTitle sets the title and fills the grid.
 * Each filter edit rebuilds the working text from the base text and refills the grid. OK, or the
 * form's shortcut, links the selected row, runs a delete and a data sync keyed on the receipt
 * number, then closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

public sealed class LinkRecordDialog : PersistentForm
{
    /// <summary>
    /// Receipt number taken from Session on load, with 0 as the fallback when the value is missing
    /// or does not convert.
    /// </summary>
    private Int64 mReceiptNo_1;
    /// <summary>
    /// Working select text that fillResultsGrid runs; it equals the base text until the filter
    /// changes.
    /// </summary>
    private string mSelectCommandText_Cash;
    /// <summary>
    /// Base select text, left unchanged so each filter edit starts from it rather than from an
    /// already filtered text.
    /// </summary>
    private string mSelectCommandText_1;

    internal DataGridViewTextBoxColumn IdColumn;
    internal DataGridViewTextBoxColumn KeyColumn;
    internal Label TitleLabel;
    internal DataGridViewTextBoxColumn DescriptionColumn;
    internal Label NameLabel;
    internal ValidatedTextBox2 FilterBox;
    internal Label FilterLabel;
    internal Button OkButton;
    internal Button CloseButton;
    internal Label ResultsLabel;
    internal DataGridView ResultsGrid;
    internal Label HintLabel;

    public PropertyBag Session = new PropertyBag();
    private IContainer components = null;

    public LinkRecordDialog()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.StateId);
    }
    private void LinkRecordDialog_Load(object sender, EventArgs e)
    {
        this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);

        mReceiptNo_1 = ValueConverter.ToInt64(Session.TryGet(StringTable.GetString(-1790397433)), 0L);
        mSelectCommandText_1 = StringTable.GetString(-1790013800) + mReceiptNo_1.ToString() + StringTable.GetString(-1790398274);

        // The grid starts unfiltered.
        mSelectCommandText_Cash = mSelectCommandText_1;

        showTitle();
    }
    private void showTitle()
    {
        TitleLabel.Text = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400680), mReceiptNo_1, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        fillResultsGrid();
    }
    private void fillResultsGrid()
    {
        DbCommand tCommand = ExtControls.DBIO.CreateCommand(mSelectCommandText_Cash, ref ExtControls.DBIO.MainConnection, true);
        DbDataReader tDataReader;
        try
        {
            tDataReader = DatabaseHelper.ExecuteReader(tCommand);
        }
        catch (Exception ex)
        {
            // If the reader fails, the error is reported and the grid keeps its previous rows.
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
            return;
        }
        // The grid is cleared first so that a refill replaces the old rows instead of appending to
        // them.
        ResultsGrid.RowCount = 0;
        while (tDataReader.Read())
        {
            // Each record adds one row, so the new row is always at index RowCount - 1.
            ResultsGrid.RowCount = ResultsGrid.RowCount + 1;
            ResultsGrid.Rows[ResultsGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = tDataReader[StringTable.GetString(-1790399220)];
            ResultsGrid.Rows[ResultsGrid.RowCount - 1].Cells[StringTable.GetString(-1790164295)].Value = tDataReader[StringTable.GetString(-1790399734)];
            ResultsGrid.Rows[ResultsGrid.RowCount - 1].Cells[StringTable.GetString(-1790013736)].Value = tDataReader[StringTable.GetString(-1790394903)];
            // A row is tinted only when its key converts to a negative number; a key that does not
            // convert falls back to 0 and is not tinted.
            if (ValueConverter.ToInt32(tDataReader[StringTable.GetString(-1790399220)], 0) < 0)
                ResultsGrid.Rows[ResultsGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;
        }
        tDataReader.Close();

        ResultsGrid.ClearSelection();
    }
    private void linkRecord(Int64 linkedId)
    {
        DbCommand tCommand = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790013910) + linkedId.ToString() + StringTable.GetString(-1790013928) + mReceiptNo_1.ToString(), ref ExtControls.DBIO.MainConnection, true);
        try
        {
            DatabaseHelper.ExecuteNonQuery(tCommand);
        }
        catch (DbException ex)
        {
            // Only DbException is caught here, and the caller carries on after it.
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790016305));
        }
    }
    private void OkButton_Click(object sender, System.EventArgs e)
    {
        // With nothing selected, only a message is shown and no data changes.
        if (ResultsGrid.SelectedRows.Count == 0)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790013832));
            return;
        }

        // The id comes from the hidden key column of the first selected row, or 0 if it does not
        // convert.
        Int64 tLinkedId = ValueConverter.ToInt64(ResultsGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value, 0L);
        linkRecord(tLinkedId);

        // The delete runs before the sync.
        ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400680), StringTable.GetString(-1790407800) + mReceiptNo_1.ToString(), true);
        DataSyncHelper.SyncSourceData(ref ExtControls.DBIO.MainConnection);

        DialogResult = DialogResult.OK;
        this.Close();
    }
    private void FilterBox_TextChanged(object sender, EventArgs e)
    {
        // The filter is always applied to the base text, so clearing the box brings back the full
        // list.
        mSelectCommandText_Cash = TemplateText.SetNamedParameter(mSelectCommandText_1, TemplateText.BuildLinkGrid(FilterBox.Text, StringTable.GetString(-1790015079), StringTable.GetString(-1790397364), 0L), string.Empty);
        fillResultsGrid();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.components = new Container();
        this.IdColumn = new DataGridViewTextBoxColumn();
        this.KeyColumn = new DataGridViewTextBoxColumn();
        this.TitleLabel = new Label();
        this.DescriptionColumn = new DataGridViewTextBoxColumn();
        this.NameLabel = new Label();
        this.FilterBox = new ValidatedTextBox2(this.components);
        this.FilterLabel = new Label();
        this.OkButton = new Button();
        this.CloseButton = new Button();
        this.ResultsLabel = new Label();
        this.ResultsGrid = new DataGridView();
        this.HintLabel = new Label();
        ((ISupportInitialize)(this.ResultsGrid)).BeginInit();
        this.SuspendLayout();
        //
        // IdColumn
        //
        this.IdColumn.HeaderText = StringTable.GetString(-1790408648);
        this.IdColumn.Name = StringTable.GetString(-1790164295);
        this.IdColumn.ReadOnly = true;
        //
        // KeyColumn
        //
        this.KeyColumn.HeaderText = string.Empty;
        this.KeyColumn.Name = StringTable.GetString(-1790399220);
        this.KeyColumn.Visible = false;
        //
        // TitleLabel
        //
        this.TitleLabel.AutoSize = true;
        this.TitleLabel.Font = new Font(StringTable.GetString(-1790406819), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
        this.TitleLabel.Location = new Point(9, 27);
        this.TitleLabel.Name = StringTable.GetString(-1790366082);
        this.TitleLabel.Size = new Size(60, 19);
        this.TitleLabel.TabIndex = 1;
        this.TitleLabel.Text = StringTable.GetString(-1790274876);
        //
        // DescriptionColumn
        //
        this.DescriptionColumn.HeaderText = StringTable.GetString(-1790085478);
        this.DescriptionColumn.Name = StringTable.GetString(-1790013736);
        //
        // NameLabel
        //
        this.NameLabel.AutoSize = true;
        this.NameLabel.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        this.NameLabel.Location = new Point(9, 9);
        this.NameLabel.Name = StringTable.GetString(-1790274876);
        this.NameLabel.Size = new Size(99, 15);
        this.NameLabel.TabIndex = 0;
        this.NameLabel.Text = StringTable.GetString(-1790014995);
        //
        // FilterBox
        //
        this.FilterBox.AcceptsReturn = true;
        this.FilterBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.FilterBox.SetInitialText(null);
        this.FilterBox.SetRequired(false);
        this.FilterBox.Location = new Point(9, 77);
        this.FilterBox.MaxLength = 50;
        this.FilterBox.Name = StringTable.GetString(-1790304542);
        this.FilterBox.SetDataKey(string.Empty);
        this.FilterBox.Size = new Size(309, 21);
        this.FilterBox.TabIndex = 3;
        this.FilterBox.TextChanged += new EventHandler(this.FilterBox_TextChanged);
        //
        // FilterLabel
        //
        this.FilterLabel.AutoSize = true;
        this.FilterLabel.Location = new Point(9, 60);
        this.FilterLabel.Name = StringTable.GetString(-1790300747);
        this.FilterLabel.Size = new Size(52, 15);
        this.FilterLabel.TabIndex = 2;
        this.FilterLabel.Text = StringTable.GetString(-1790303731);
        //
        // OkButton
        //
        this.OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.OkButton.Location = new Point(152, 439);
        this.OkButton.Name = StringTable.GetString(-1790274861);
        this.OkButton.Size = new Size(80, 25);
        this.OkButton.TabIndex = 6;
        this.OkButton.Text = StringTable.GetString(-1790275037);
        this.OkButton.Click += new EventHandler(this.OkButton_Click);
        //
        // CloseButton
        //
        this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.CloseButton.DialogResult = DialogResult.Cancel;
        this.CloseButton.Location = new Point(238, 439);
        this.CloseButton.Name = StringTable.GetString(-1790274567);
        this.CloseButton.Size = new Size(80, 25);
        this.CloseButton.TabIndex = 7;
        this.CloseButton.Text = StringTable.GetString(-1790274611);
        //
        // ResultsLabel
        //
        this.ResultsLabel.AutoSize = true;
        this.ResultsLabel.Location = new Point(9, 110);
        this.ResultsLabel.Name = StringTable.GetString(-1790259502);
        this.ResultsLabel.Size = new Size(99, 15);
        this.ResultsLabel.TabIndex = 4;
        this.ResultsLabel.Text = StringTable.GetString(-1790015026);
        //
        // ResultsGrid
        //
        this.ResultsGrid.AllowUserToAddRows = false;
        this.ResultsGrid.AllowUserToDeleteRows = false;
        this.ResultsGrid.AllowUserToResizeRows = false;
        this.ResultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.ResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.ResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.ResultsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.KeyColumn,
            this.IdColumn,
            this.DescriptionColumn});
        this.ResultsGrid.Location = new Point(9, 128);
        this.ResultsGrid.Name = StringTable.GetString(-1790271728);
        this.ResultsGrid.RowHeadersVisible = false;
        this.ResultsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.ResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.ResultsGrid.Size = new Size(309, 255);
        this.ResultsGrid.TabIndex = 5;
        //
        // HintLabel
        //
        this.HintLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.HintLabel.BackColor = SystemColors.Info;
        this.HintLabel.BorderStyle = BorderStyle.FixedSingle;
        this.HintLabel.ForeColor = SystemColors.ControlText;
        this.HintLabel.Location = new Point(9, 392);
        this.HintLabel.Name = StringTable.GetString(-1790408532);
        this.HintLabel.Size = new Size(307, 39);
        this.HintLabel.TabIndex = 8;
        this.HintLabel.Text = StringTable.GetString(-1790015181);
        this.HintLabel.TextAlign = ContentAlignment.MiddleCenter;
        //
        // LinkRecordDialog
        //
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.CloseButton;
        this.ClientSize = new Size(330, 476);
        this.Controls.Add(this.HintLabel);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.NameLabel);
        this.Controls.Add(this.FilterBox);
        this.Controls.Add(this.FilterLabel);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.CloseButton);
        this.Controls.Add(this.ResultsLabel);
        this.Controls.Add(this.ResultsGrid);
        this.Font = new Font(StringTable.GetString(-1790406819), 9F);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790015344);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790015246);
        this.Load += new EventHandler(this.LinkRecordDialog_Load);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OkButton_Click));
        ((ISupportInitialize)(this.ResultsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
